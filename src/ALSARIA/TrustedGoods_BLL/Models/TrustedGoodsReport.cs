/*
 * Carries one row of a goods report as a plain data object: item identifiers and titles, a unit, a
 * quantity, a price and further quantities, with no logic of its own.
 */
namespace ALSARIA.TrustedGoods_BLL.Models
{
    /// <summary>
    /// Setters store any value unchanged, including null strings and negative numbers.
    /// </summary>
    public class TrustedGoodsReport
    {
        
        public int Kal_ID { get; set; }

        private string _kalCode;
        public string Kal_Code { get => _kalCode; set => _kalCode = value; }

        private string _kalTitle;
        public string Kal_Title { get => _kalTitle; set => _kalTitle = value; }

        private int _domIdNoe;
        public int Dom_ID_Noe { get => _domIdNoe; set => _domIdNoe = value; }

        private string _domTitleNoe;
        
        public string Dom_Title_Noe { get => _domTitleNoe; set => _domTitleNoe = value; }

        private string _proTitleUnit;
        public string Pro_Title_Unit { get => _proTitleUnit; set => _proTitleUnit = value; }

        private double _count;
        public double Count { get => _count; set => _count = value; }

        private decimal _price;
        /// <summary>
        /// Price is decimal but the quantities are double, so multiplying them needs an explicit
        /// cast.
        /// </summary>
        public decimal Price { get => _price; set => _price = value; }

        /// <summary>
        /// Nullable, like CountAccepted, so null stays distinct from zero; CountRemind is not.
        /// </summary>
        private double? _countSale;
        public double? CountSale { get => _countSale; set => _countSale = value; }

        private double? _countAccepted;
        public double? CountAccepted { get => _countAccepted; set => _countAccepted = value; }

        private double _countRemind;
        public double CountRemind { get => _countRemind; set => _countRemind = value; }
    }
}
