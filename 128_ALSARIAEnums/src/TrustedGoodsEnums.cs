namespace ALSARIA.Enums
{
    /// <summary>Amount fields of the goods line editor (054 frmKalaItemAdd): an amount text equal to its value needs no regrouping.</summary>
    public enum DecimalType
    {
        MablaghVahed = 0
    }
}
