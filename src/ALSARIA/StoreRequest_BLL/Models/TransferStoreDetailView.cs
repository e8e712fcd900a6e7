/*
 * Holds one transfer line as plain settable properties with no logic, so callers fill and read it
 * in any order and nothing checks the fields against each other.
 */
namespace ALSARIA.StoreRequest_BLL.Models
{
    public class TransferStoreDetailView
    {
        public int Radif { get; set; }
        public int Dom_ID_Noe { get; set; }
        public int Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Title { get; set; }
        public string Sharh { get; set; }
        public double Arz { get; set; }
        public double Tool { get; set; }

        /// <summary>
        /// Per-unit amounts are double, while the counts below are int and hold whole numbers only.
        /// </summary>
        public double MeghdarVahedBozorg { get; set; }
        public double MeghdarVahedMotevaset { get; set; }
        public string NameVahedBozorg { get; set; }
        public string NameVahedMotevaset { get; set; }
        public double Tedad { get; set; }
        public int TedadVahedBozorg { get; set; }
        public int TedadVahedMotevaset { get; set; }
        /// <summary>
        /// Each warehouse is an ID with its own title, set separately and never derived here.
        /// </summary>
        public int Pro_ID_AnbarMabda { get; set; }
        public string Pro_Title_AnbarMabda { get; set; }
        public int Pro_ID_AnbarMaghsad { get; set; }
        public string Pro_Title_AnbarMaghsad { get; set; }

        public string Pro_Title_Color { get; set; }
        public string Pro_Title_Size { get; set; }
    }
}
