namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// The general values every report may print (company, user, print date and time), filled by
    /// ReportDesignerBll.FillParameters; the report designer lists its properties as parameters.
    /// </summary>
    public class ReportParameters
    {
        public string NameSherkat { get; set; }
        public string Address { get; set; }
        public string Tel { get; set; }
        public int Kar_ID { get; set; }
        public string NameKarbar { get; set; }
        public int TarikhChap { get; set; }
        public string TarikhChapString { get; set; }
        public int SaatChap { get; set; }
        public string SaatChapString { get; set; }
    }
}
