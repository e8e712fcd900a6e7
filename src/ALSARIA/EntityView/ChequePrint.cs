namespace ALSARIA.EntityView
{
    /// <summary>The row a cheque-print layout is designed against (102 frmBanksView's report setting names its type):
    /// the fields written on a cheque.</summary>
    public class ChequePrint
    {
        public string Tarikh { get; set; }
        public decimal Mablagh { get; set; }
        public string MablaghHorof { get; set; }
        public string DarVajh { get; set; }
        public string Babat { get; set; }
    }
}
