namespace ALSARIA.Enums
{
    /// <summary>Amount fields of the goods line editor (054 frmKalaItemAdd): an amount text equal to its value needs no regrouping.</summary>
    public enum DecimalType
    {
        MablaghVahed = 0
    }

    /// <summary>Bargeh line kinds as the trusted-goods receipt screen (054 frmTrustedGoodsDaryaftiAdd) reads them (the BargehDetailRowType ids).</summary>
    public enum KalaNoe
    {
        Kala = 2785,
        Khadamat = 2786
    }

    /// <summary>Permissions of the trusted-goods receipt screen (054 frmTrustedGoodsDaryaftiAdd), in the group OperationSystem.فروشگاه.</summary>
    public enum MahdoodiatNameIsTag
    {
        تعریف_رسید_دریافت_امانی = 98301,
        ویرایش_رسید_دریافت_امانی = 98302
    }

    /// <summary>The operations of the group OperationSystem.فروشگاه (database/seed/generate.py makes their AmaliateSystem rows).</summary>
    public enum فروشگاه
    {
        تعریف_رسید_دریافت_امانی = 98301,
        ویرایش_رسید_دریافت_امانی = 98302
    }
}
