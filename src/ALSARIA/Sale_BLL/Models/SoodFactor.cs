// Invoice profit (سود فاکتور) rows, written from their callers (007 frmSoodFactor: one row per invoice line;
// FrmSoodFactorView: one row per invoice). Grid columns bind these properties by name.
namespace ALSARIA.Sale_BLL.Models
{
    public class SoodFactor
    {
        public int Radif { get; set; }
        public string Sharh { get; set; }
        public double Meghdar { get; set; }
        public decimal MablaghForoosh { get; set; }
        public decimal JamKol { get; set; }
        public decimal MablaghMianginKharid { get; set; }
        public decimal Takhfifat { get; set; }
        public decimal MablaghTakhsis { get; set; }
        public decimal Sood { get; set; }
    }

    public class SoodFactorView
    {
        public int Code { get; set; }
        public int CodeBargeh { get; set; }
        public int Tarikh { get; set; }
        public long CodeMoshtari { get; set; }
        public long CodeHesabMoshtari { get; set; }
        public string NameMoshtari { get; set; }
        public decimal MablaghFactor { get; set; }
        public decimal MablaghTamamShodeh { get; set; }
        public decimal MablaghTakhfif { get; set; }
        public decimal MablaghHazineh { get; set; }
        public decimal MablaghEzafeh { get; set; }
        public decimal Sood { get; set; }
    }
}
