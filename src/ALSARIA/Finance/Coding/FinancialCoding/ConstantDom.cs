using ALSARIA.Enums;

namespace ALSARIA.Finance.Coding.FinancialCoding
{
    /// <summary>Domain ids FrmSearchGroupKala lists by: the goods groups (OtherProperty rows of Dom_ID 495).</summary>
    public static class ConstantDom
    {
        public const int Group_Kala = (int)NoeRadifProperties.GroohKala;
    }
}
