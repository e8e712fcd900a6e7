/*
 * A plain data holder for a TamiratView row, with only auto-properties and no constructors,
 * validation or computed members. Whatever code creates it must fill in every value.
 */
using ALSARIA.Enums;

namespace ALSARIA.EntityView
{
    public class TamiratView
    {
        public int Code { get; set; }
        public int CodeTamirat { get; set; }
        /// <summary>
        /// TarikhPaziresh, TarikhTahvil and the guarantee range are stored as int rather than
        /// DateTime, so ordering and range checks on them are integer comparisons.
        /// </summary>
        public int TarikhPaziresh { get; set; }
        public int TarikhTahvil { get; set; }
        public long CodeMoshtari { get; set; }
        public long CodeHesabMoshtari { get; set; }
        public string NameHesabMoshtari { get; set; }
        public string NameShakhs { get; set; }
        public string CodeKalaNamayeshi { get; set; }
        public string NameKala { get; set; }
        public string Serial { get; set; }
        public string ShomarehKontor { get; set; }
        /// <summary>
        /// Money amounts use decimal, and nothing here relates MablaghHazinehKol to
        /// MablaghBeiaaneh.
        /// </summary>
        public decimal MablaghHazinehKol { get; set; }
        public decimal MablaghBeiaaneh { get; set; }
        public string Sharh { get; set; }
        public string Mobile { get; set; }
        public string Tel { get; set; }
        public string Adress { get; set; }
        public string EibDastgah { get; set; }
        public string Motalleghat { get; set; }
        public long CodeTamirKar { get; set; }
        public long CodeHesabTamirKar { get; set; }
        public string NameTamirKar { get; set; }
        public int CodeKarbar { get; set; }
        public int TarikhStartGaranti { get; set; }
        public int TarikhEndGaranti { get; set; }
        public short VaziatBargeh { get; set; }
        /// <summary>
        /// VaziatTamirString is a separate property, so it does not change when VaziatTamir
        /// changes.
        /// </summary>
        public short VaziatTamir { get; set; }
        public string VaziatTamirString { get; set; }
        public int CodeBargeh { get; set; }
        public int CodeBargehNamayeshi { get; set; }
        public int CodeKala { get; set; }

    }
}
