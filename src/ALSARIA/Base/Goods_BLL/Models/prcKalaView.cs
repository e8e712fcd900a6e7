/*
 * Carries one row of goods data as settable properties with no logic. Its types differ from the
 * same-named members of KalaView: Code is a string, Mojoodi a nullable double, and IsActive and
 * both discount values are nullable. Copying into KalaView therefore needs parsing, type
 * conversion and a rule for null.
 */
namespace ALSARIA.Base.Goods_BLL.Models
{
    public class prcKalaView
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Title { get; set; }
        public string EnglishName { get; set; }
        public int? Pro_ID_VahedMali { get; set; }
        public double? Mojoodi { get; set; }
        public decimal GheimatForoosh1 { get; set; }
        public decimal GheimatForoosh2 { get; set; }
        public decimal GheimatForoosh3 { get; set; }
        /// <summary>
        /// By name, GheymatKharid1 to 3 match KalaView's nullable GheymatKharid members, not its
        /// non-nullable GheimatKharid ones.
        /// </summary>
        public decimal GheymatKharid1 { get; set; }
        public decimal GheymatKharid2 { get; set; }
        public decimal GheymatKharid3 { get; set; }
        public string NameGrooh { get; set; }
        public bool? IsActive { get; set; }
        public int Pro_ID_Grooh { get; set; }
        public decimal? TakhfifMablagh { get; set; }
        public double? TakhfifDarsad { get; set; }
        public decimal GheimatMasrafKonandeh { get; set; }
        public double TedadVahedMotevaset { get; set; }
        public double TedadVahedBozorg { get; set; }

        // Further columns of prc_Kala_get that KalaDal.GetAll reads.
        public int? Person_ID_Bidar { get; set; }
        public string NameBidar { get; set; }
        public int? Person_ID_Tasvib { get; set; }
        public string NameTasvib { get; set; }
        public int? Person_ID_TaedBarnameh { get; set; }
        public string NameTaedBarnameh { get; set; }
        public string GroohName { get; set; }
        public string VahedName { get; set; }
        /// <summary>
        /// VahedMotevasetName, VahedBozorgName, VahedMaliName, GroohMaliID and GroohAsliID have no
        /// same-named member in KalaView, so a copy that matches by name skips them.
        /// </summary>
        public string VahedMotevasetName { get; set; }
        public string VahedBozorgName { get; set; }
        public string VahedMaliName { get; set; }
        public int? GroohMaliID { get; set; }
        public int? GroohAsliID { get; set; }
        public long Mat_ID { get; set; }
        public int Dom_ID_HasSerial { get; set; }
        public int Dom_ID_HasColor { get; set; }
        public int Dom_ID_HasSize { get; set; }
    }
}
