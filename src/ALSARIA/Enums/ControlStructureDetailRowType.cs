/*
 * Lists control structure detail row kinds, with codes 2010–2011 and 3054–3057.
 */
namespace ALSARIA.Enums
{
    public enum ControlStructureDetailRowType { ControlStructure = 2010, Attachment = 2011, Master = 3054, Column = 3055, Parameter = 3056, DynamicParameter = 3057 }
}
