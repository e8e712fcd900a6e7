/*
 * Holds only auto-properties with no logic, so values stay zero or null until the code that fills
 * the view sets them.
 */
namespace ALSARIA.EntityView
{
    public class HoghooghAshakhsNowView
    {
        /// <summary>
        /// The two tafsili codes are long, while the other codes here are int.
        /// </summary>
        public long CodeTafsili { get; set; }
        public long CodeHesabTafsili { get; set; }
        public string NameTafsili { get; set; }
        public int CodeGharardad { get; set; }
        public int CodeRaveshSelnereni { get; set; }
        public int CodeNamayeshiRaveshSelnereni { get; set; }
        public string NameRaveshSelnereni { get; set; }
        /// <summary>
        /// NoeEstekhdam and NoeEstekhdamString are set separately, and no code here keeps them
        /// consistent.
        /// </summary>
        public short NoeEstekhdam { get; set; }
        public string NoeEstekhdamString { get; set; }
        public int CodeMahalKhemat { get; set; }
        public int CodeNamayeshiMahalKhemat { get; set; }
        public string NameMahalKhedmat { get; set; }
        public int CodeGroohTafsili { get; set; }
        public int CodeMohasebehHoghoogh { get; set; }
        public short Vaziat { get; set; }
        /// <summary>
        /// VaziatIcon stores the assigned Image reference and has no text counterpart in this view.
        /// </summary>
        public System.Drawing.Image VaziatIcon { get; set; }
    }
}
