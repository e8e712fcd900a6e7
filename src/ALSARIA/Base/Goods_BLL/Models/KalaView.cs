/*
 * Holds one row of goods data as settable properties with no logic or validation. Two overlapping
 * groups of members sit side by side: the first has non-nullable prices and counts, the second has
 * mostly nullable ones. Some pairs differ only by spelling, such as GheimatForoosh1 and
 * GheymatForoosh1. A caller must check which member its source actually fills.
 */
namespace ALSARIA.Base.Goods_BLL.Models
{
    public class KalaView
    {
        public bool Selected { set; get; }

        /// <summary>
        /// Code is an int here but a string in prcKalaView, so copying between them needs a parse
        /// that fails on non-numeric text.
        /// </summary>
        public int Code { set; get; }

        public int CodeKala { set; get; }

        public string Title { set; get; }

        public string EnglishName { set; get; }

        /// <summary>
        /// Mojoodi is a non-nullable decimal here but a nullable double in prcKalaView, so a copy
        /// must convert the type and choose a value for null.
        /// </summary>
        public decimal Mojoodi { set; get; }

        public decimal GheimatForoosh1 { set; get; }

        public decimal GheimatForoosh2 { set; get; }

        public decimal GheimatForoosh3 { set; get; }

        public decimal GheimatKharid1 { set; get; }

        public decimal GheimatKharid2 { set; get; }

        public decimal GheimatKharid3 { set; get; }

        public string NameGrooh { set; get; }

        public string Status { set; get; }

        /// <summary>
        /// IsActive defaults to false. In prcKalaView it is nullable, so a null there needs an
        /// explicit rule.
        /// </summary>
        public bool IsActive { set; get; }

        public int CodeGrooh { set; get; }

        public int Pro_ID_VahedMali { set; get; }

        public decimal GheimatMasrafKonandeh { set; get; }

        public double TedadVahedMotevaset { set; get; }

        public double TedadVahedBozorg { set; get; }

        public decimal TakhfifMablagh { set; get; }

        public double TakhfifDarsad { set; get; }

        public string TechnicalCode { set; get; }

        // Members KalaDal.GetAll fills from the goods (kala) and from prc_Kala_get.
        public int ID { set; get; }
        public string Name { set; get; }
        public string Title2 { set; get; }
        public string CodeMelli { set; get; }
        public string Sharh { set; get; }
        /// <summary>
        /// From here on most numeric members are nullable, so an unset value stays null instead of
        /// reading as zero.
        /// </summary>
        public double? Tedad { set; get; }
        public int? TarikhAkharinFaaliat { set; get; }
        public bool? Tolidi { set; get; }
        public bool? MohreEstandard { set; get; }
        /// <summary>
        /// These y-spelled members are separate storage from the non-nullable i-spelled
        /// GheimatForoosh and GheimatKharid members above, and setting one never updates the other.
        /// </summary>
        public decimal? GheymatForoosh1 { set; get; }
        public decimal? GheymatForoosh2 { set; get; }
        public decimal? GheymatForoosh3 { set; get; }
        public decimal? GheymatForoosh4 { set; get; }
        public decimal? GheymatForoosh5 { set; get; }
        public decimal? GheymatKharid1 { set; get; }
        public decimal? GheymatKharid2 { set; get; }
        public decimal? GheymatKharid3 { set; get; }
        public decimal? GheymatKharid4 { set; get; }
        public decimal? GheymatKharid5 { set; get; }
        public decimal? GheimatForoosh { set; get; }
        public double? DarsadVisitorKala { set; get; }
        public double? SaghfSefareshKala { set; get; }
        public int? Person_ID_Bidar { set; get; }
        public string NameBidar { set; get; }
        public int? Person_ID_Tasvib { set; get; }
        public string NameTasvib { set; get; }
        public int? Person_ID_TaedBarnameh { set; get; }
        public string NameTaedBarnameh { set; get; }
        public int Pro_ID_Grooh { set; get; }
        public int Pro_ID_Vahed { set; get; }
        public string GroohName { set; get; }
        public string VahedName { set; get; }
        public int? Pro_ID_VahedMotevaset { set; get; }
        public int? Pro_ID_VahedBozorg { set; get; }
        public string NameMotevaset { set; get; }
        public string NameVahedBozorg { set; get; }
        public string NameVahedMali { set; get; }
        public int? Pro_ID_GroohMali { set; get; }
        public int? Pro_ID_GroohAsli { set; get; }
        public string CodeSonat { set; get; }
        public string NameGroohAsli { set; get; }
        public string NameGroohMali { set; get; }
        public decimal? GheymatTamamShodeForoosh { set; get; }
        public decimal? GheymatTamamShodeKharid { set; get; }
        public decimal? NerkhKol { set; get; }
        public decimal? NerkhForoosh { set; get; }
        public decimal? NerkhKharid { set; get; }
        /// <summary>
        /// BarCodes has no initializer, so it is null until assigned and must be checked before
        /// adding to it or enumerating it.
        /// </summary>
        public List<string> BarCodes { set; get; }
        public long Mat_ID { set; get; }
        public int Dom_ID_HasSerial { set; get; }
        public int Dom_ID_HasColor { set; get; }
        public int Dom_ID_HasSize { set; get; }
        public int Dom_ID_HeavyGoods { set; get; }
        public double? DarsadMaliatArzeshAfzoodehF { set; get; }
        public double? DarsadMaliatArzeshAfzoodehKH { set; get; }
        public int Dom_ID_RowType { set; get; }
    }
}
