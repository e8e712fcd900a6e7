/*
 * Holds one row of the internal-books list of free goods on a warehouse stock card, keeping ids
 * and display titles side by side for type, item, unit and restoration, with the integer type code
 * also readable as a NoeBargehKartex value.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Store.Account_BLL.Models.Referentail
{
    public class FreeGoodsReferentailForKartexAnbarModelView
    {
        private NoeBargehKartex _domIdEnum;

        public bool Selected { get; set; }
        public int FC_ID { get; set; }
        public int ID { get; set; }
        public int Tarikh { get; set; }
        public int Saat { get; set; }

        public int Dom_ID_Noe { get; set; }
        public string Dom_Title_Noe { get; set; }
        /// <summary>
        /// Always derived from Dom_ID_Noe on each read; the setter also recomputes from Dom_ID_Noe
        /// and ignores the assigned value, so set Dom_ID_Noe to change it.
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
