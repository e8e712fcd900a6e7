// One row of a receipt/payment slip list read by Dapper (HavalehHesabdariDal, BargehDaramadDal): the columns their SQL names.
namespace ALSARIA.Treasury_BLL.Models
{
    public class BargehDaryaftPardakhtView
    {
        public int Id { get; set; }
        public int BD_ID { get; set; }
        public int BD_C_Code { get; set; }
        public int BD_C_Date { get; set; }
        public int BD_C_DocumentDate { get; set; }
        public string BD_C_Description { get; set; }
        public int BD_C_Status { get; set; }
        public int BD_C_FC_ID { get; set; }
        public int BD_Org_ID { get; set; }
        public int BD_C_CreatorUser_ID { get; set; }
        /// <summary>
        /// The one decimal in the row, so the net price keeps its fractional part instead of being
        /// cut to a whole number.
        /// </summary>
        public decimal BD_Net_Price { get; set; }
        public string OptionName { get; set; }
        public int Noe { get; set; }
        public bool IsInView { get; set; }
        public bool IsInAudit { get; set; }
        /// <summary>
        /// VR_ID and VR_Code are the only nullable numbers in the row, so a slip can come back
        /// without them, while every other int property always holds a value.
        /// </summary>
        public int? VR_ID { get; set; }
        public int? VR_Code { get; set; }
        public string JsonData { get; set; }
    }
}
