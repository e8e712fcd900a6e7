namespace ALSARIA.Enums
{
    public enum ControlStructureDetailRowType { ControlStructure = 2010, Attachment = 2011 }
}
