/*
 * Holds one row of the official-books list of free goods on a warehouse stock card, keyed by
 * SDI_ID, with ids and display titles side by side and the integer type code also readable as a
 * NoeBargehKartex value.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Store.Account_BLL.Models.Official
{
    public class FreeGoodsOfficialForKartexAnbarModelView
    {
        private NoeBargehKartex _domIdEnum;

        public bool Selected { get; set; }
        public int FC_ID { get; set; }
        public int SDI_ID { get; set; }
        public int Tarikh { get; set; }
        public int Saat { get; set; }

        public int Dom_ID_Noe { get; set; }
        public string Dom_Title_Noe { get; set; }
        /// <summary>
        /// Each read casts Dom_ID_Noe afresh, and the setter discards the assigned value, so
        /// Dom_ID_Noe is the only way to change this.
        /// </summary>
        public NoeBargehKartex Dom_ID_Enum
        {
            get
            {
                _domIdEnum = (NoeBargehKartex)Dom_ID_Noe;
                return _domIdEnum;
            }
            set
            {
                _domIdEnum = (NoeBargehKartex)Dom_ID_Noe;
            }
        }


        public int Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Title { get; set; }

        public int Pro_ID_Unit { get; set; }
        public string Pro_Title_Unit { get; set; }

        public int Dom_ID_Restoration { get; set; }
        public string Dom_Title_Restoration { get; set; }


        public double Quantity { get; set; }
        public decimal Price { get; set; }

        public bool IsEntry { get; set; }
    }
}
