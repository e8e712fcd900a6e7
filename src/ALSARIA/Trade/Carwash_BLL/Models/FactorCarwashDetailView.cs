/*
 * Plain data class with public auto-properties and no logic, validation or defaults of its own, so
 * string fields start null and numeric fields start zero until a caller sets them.
 */
namespace ALSARIA.Trade.Carwash_BLL.Models
{
    public class FactorCarwashDetailView
    {
        public int Radif { get; set; }
        public string CodeKalaNamayeshi { get; set; }
        public string NameKalaKhadamat { get; set; }
        public string NameAnbar { get; set; }
        public double Tedad { get; set; }
        public string Pro_Title_Unit { get; set; }
        /// <summary>
        /// Mablagh, MablaghTakhfif, MablaghArzeshAfzoodeh, Jam and MablaghVisitor are decimal while
        /// the Darsad fields are double, and C# has no implicit conversion between the two, so any
        /// arithmetic that mixes them needs an explicit cast.
        /// </summary>
        public decimal Mablagh { get; set; }
        public decimal MablaghTakhfif { get; set; }
        public double DarsadTakhfif { get; set; }
        public decimal MablaghArzeshAfzoodeh { get; set; }
        public double DarsadArzeshAfzoodeh { get; set; }
        /// <summary>
        /// Jam is stored, not computed; nothing here keeps it consistent with the other amounts.
        /// </summary>
        public decimal Jam { get; set; }
        public string NameVisitor { get; set; }
        public decimal MablaghVisitor { get; set; }
        public double DarsadVisitor { get; set; }
        public string NameVahedMotevaset { get; set; }
        public string NameVahedBozorg { get; set; }
        public double MeghdarVahedMotevaset { get; set; }
        public double MeghdarVahedBozorg { get; set; }
        public double Tool { get; set; }
        public double Arz { get; set; }
        public string Sharh { get; set; }
        public int CodeKala { get; set; }
        public int Dom_ID_Noe { get; set; }
        /// <summary>
        /// CodeKhadamat is long while CodeKala is int, so moving a value between them needs a
        /// narrowing cast.
        /// </summary>
        public long CodeKhadamat { get; set; }
        public int TedadVahedBozorg { get; set; }
        public int TedadVahedMotevaset { get; set; }
        public string Up { get; set; }
        public string Down { get; set; }
        public bool Serial { get; set; }
    }
}
