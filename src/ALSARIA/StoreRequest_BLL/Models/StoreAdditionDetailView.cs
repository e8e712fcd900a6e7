// A line of a goods slip as 121 frmAdditionProjectAdd shows it in its grid, written from the columns that form fills.
namespace ALSARIA.StoreRequest_BLL.Models
{
    public class StoreAdditionDetailView
    {
        public int Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        public int Radif { get; set; }
        public string Kal_Name { get; set; }
        public double Tedad { get; set; }
        public double Tool { get; set; }
        public double Arz { get; set; }
        public double MeghdarVahedMotevaset { get; set; }
        public double MeghdarVahedBozorg { get; set; }
        public string NameVahedMotevaset { get; set; }
        public string NameVahedBozorg { get; set; }
        public decimal Mablagh { get; set; }
        public decimal Jam { get; set; }
        public string NameAnbar { get; set; }
        public string Sharh { get; set; }
        public string Pro_Title_Color { get; set; }
        public string Pro_Title_Size { get; set; }
    }
}
