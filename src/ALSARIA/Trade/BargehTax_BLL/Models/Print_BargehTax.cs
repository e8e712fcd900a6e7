/*
 * Carries one BargehTax row with its IDs, status, serial and worksheet figures, alongside the
 * loaded BargehTax, Bargeh, People and FormalCustomer entities. Two read-only properties turn
 * stored Dom_ID codes into display text, and everything else is plain storage.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
namespace ALSARIA.Trade.BargehTax_BLL.Models
{
    public class Print_BargehTax
    {
        public int ID { get; set; }
        public int Dom_ID_CustomerType { get; set; }
        /// <summary>
        /// The Person type returns a Persian label; every other value returns its own enum name
        /// as text.
        /// </summary>
        public string CustomerType
        {
            get
            {
                if (Dom_ID_CustomerType == (int)CustomerTypeForTax_Enums.Person) return "حقیقی";

                // Casting an int that matches no enum member is allowed, and ToString then returns
                // its digits instead of a member name.
                return ((CustomerTypeForTax_Enums)Dom_ID_CustomerType).ToString();
            }
        }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string NationalCode { get; set; }
        public string EconomicCode { get; set; }
        public string CompanyName { get; set; }
        public string RegisterNumber { get; set; }
        public int? Dom_ID_TaxBillType { get; set; }
        public string TaxBillType
        {
            get
            {
                if (Dom_ID_TaxBillType == (int)HIS_TaxBillType_Enums.Buy) return "فروش";

                return HIS_TaxBillType_Enums.Buy.ToString();
            }
        }
        public int? BT_ID { get; set; }
        /// <summary>
        /// These entity references stay null unless the code that builds this object sets them.
        /// </summary>
        public BargehTax BargehTax { get; set; }
        public int? BargehTypeID { get; set; }
        public Bargeh Bargeh { get; set; }
        public People People { get; set; }
        public FormalCustomer FormalCustomer { get; set; }
        public int? Worksheet_Row { get; set; }
        public int? Worksheet_Year_Month { get; set; }
        public int? BargehPriceType { get; set; }
        public long? Worksheet_Cost { get; set; }
        public int Pro_ID_VahedMali { get; set; }
        public string Serial { get; set; }
        public int Dom_ID_TaxStatus { get; set; }
        public int? BTID { get; set; }
    }


}
