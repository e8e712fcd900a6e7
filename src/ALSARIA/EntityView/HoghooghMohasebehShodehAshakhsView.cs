/*
 * Holds only auto-properties with no logic, so every field stays zero or null until the code that
 * fills the view sets it.
 */
namespace ALSARIA.EntityView
{
    public class HoghooghMohasebehShodehAshakhsView
    {
        public int CodeMohasebehHoghoogh { get; set; }
        /// <summary>
        /// The Namayeshi code sits beside CodeMohasebehHoghoogh as a separate value, and nothing
        /// here links the two.
        /// </summary>
        public int CodeNamayeshiMohasebehHoghoogh { get; set; }
        public long CodeShakhs { get; set; }
        public long CodeHesabShakhs { get; set; }
        public string NameShakhs { get; set; }
        /// <summary>
        /// Saal and Mah are plain ints with no checks, so any value, including zero or a negative
        /// number, is stored as given.
        /// </summary>
        public int Saal { get; set; }
        public int Mah { get; set; }
        public int CodeGharardad { get; set; }
        public int CodeRaveshSelnereni { get; set; }
        public int CodeNamayeshiRaveshSelnereni { get; set; }
        public string NameRaveshSelnereni { get; set; }
        public short NoeEstekhdam { get; set; }
        public string NoeEstekhdamString { get; set; }
        public int CodeMahalKhemat { get; set; }
        public int CodeNamayeshiMahalKhemat { get; set; }
        public string NameMahalKhedmat { get; set; }
        public int CodeGroohTafsili { get; set; }
        public short Vaziat { get; set; }
        /// <summary>
        /// VaziatIcon stores the assigned Image reference, set independently of Vaziat.
        /// </summary>
        public System.Drawing.Image VaziatIcon { get; set; }
    }
}
