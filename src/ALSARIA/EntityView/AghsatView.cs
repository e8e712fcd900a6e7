/*
 * Holds only auto-properties with no logic, so each value stays zero or null until the code that
 * fills the view sets it.
 */
namespace ALSARIA.EntityView
{
    public class AghsatView
    {
        public int Code { get; set; }
        public int CodeBargeh { get; set; }
        /// <summary>
        /// Noe and NoeString are set separately, and nothing here keeps the text in step with the
        /// number, so whoever fills the view must set both.
        /// </summary>
        public short Noe { get; set; }
        public int Tarikh { get; set; }
        public string NoeString { get; set; }
        public long CodeMoshtari { get; set; }
        public long CodeMoshtariNamayeshi { get; set; }
        public string NameMoshtari { get; set; }
        public long CodeSandoogh { get; set; }
        public long CodeSandooghNamayeshi { get; set; }
        public string NameSandoogh { get; set; }
        /// <summary>
        /// Mablagh is a decimal, so amounts keep exact base-10 digits instead of binary
        /// floating-point rounding.
        /// </summary>
        public decimal Mablagh { get; set; }
        public string Sharh { get; set; }
        public short Vaziat { get; set; }
        public string VaziatString { get; set; }
        /// <summary>
        /// VaziatIcon stores the assigned Image reference, alongside the separately set Vaziat and
        /// VaziatString.
        /// </summary>
        public System.Drawing.Image VaziatIcon { get; set; }
        public int CodeKarbar { get; set; }
        public int CodeDaryaftPardakht { get; set; }
    }
}
