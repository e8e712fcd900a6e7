/*
 * Holds one sale line as a flat set of read-write auto-properties with no logic, validation or
 * computed values, so every figure, Jam included, is exactly what the caller assigns.
 */
namespace ALSARIA.TrustedGoods_BLL.Models
{
    public class TrustedGoodsSaleDetailView
    {
        public long CodeKhadamat
        {
            get;
            set;
        }

        public int Dom_ID_Noe
        {
            get;
            set;
        }

        public int Radif
        {
            get;
            set;
        }

        public int CodeKala
        {
            get;
            set;
        }

        /// <summary>
        /// String properties start as null unless assigned, so code that reads them should handle
        /// null.
        /// </summary>
        public string CodeKalaNamayeshi
        {
            get;
            set;
        }

        public string NameKalaKhadamat
        {
            get;
            set;
        }

        public string NameAnbar
        {
            get;
            set;
        }

        public double Tedad
        {
            get;
            set;
        }

        public string Pro_Title_Unit
        {
            get;
            set;
        }

        /// <summary>
        /// Money values use decimal, while counts, percentages and measures use double, and C# has
        /// no implicit conversion between the two, so any arithmetic that mixes them needs an
        /// explicit cast.
        /// </summary>
        public decimal Mablagh
        {
            get;
            set;
        }

        public decimal MablaghTakhfif
        {
            get;
            set;
        }

        public double DarsadTakhfif
        {
            get;
            set;
        }

        public decimal MablaghArzeshAfzoodeh
        {
            get;
            set;
        }

        public double DarsadArzeshAfzoodeh
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing here recomputes Jam when Mablagh, MablaghTakhfif or MablaghArzeshAfzoodeh
        /// change, so whoever fills this object must keep them consistent.
        /// </summary>
        public decimal Jam
        {
            get;
            set;
        }

        public string NameVisitor
        {
            get;
            set;
        }

        public decimal MablaghVisitor
        {
            get;
            set;
        }

        public double DarsadVisitor
        {
            get;
            set;
        }

        public string NamePack1
        {
            get;
            set;
        }

        public string NamePack2
        {
            get;
            set;
        }

        public double MeghdarPack1
        {
            get;
            set;
        }

        public double MeghdarPack2
        {
            get;
            set;
        }

        public string NameVahedMotevaset
        {
            get;
            set;
        }

        public string NameVahedBozorg
        {
            get;
            set;
        }

        public double MeghdarVahedMotevaset
        {
            get;
            set;
        }

        public double MeghdarVahedBozorg
        {
            get;
            set;
        }

        /// <summary>
        /// Tool and Arz are plain doubles with no range check, so zero or negative values are
        /// stored as given.
        /// </summary>
        public double Tool
        {
            get;
            set;
        }

        public double Arz
        {
            get;
            set;
        }

        public string Sharh
        {
            get;
            set;
        }

        /// <summary>
        /// These two counts are int while Tedad and the Meghdar fields are double, so filling them
        /// from a double needs a cast that truncates toward zero, for example (int)2.7 gives 2.
        /// </summary>
        public int TedadVahedBozorg
        {
            get;
            set;
        }

        public int TedadVahedMotevaset
        {
            get;
            set;
        }

        public string Pro_Title_Color
        {
            get;
            set;
        }

        public string Pro_Title_Size
        {
            get;
            set;
        }
    }
}
