/*
 * Row model for one unconfirmed registration item. It pairs each lookup ID with its display title,
 * covering type, unit and restoration code, along with goods, price and quantity.
 */
namespace ALSARIA.Store.Account_BLL.Models
{
    public class RegisterationUnconfirmedView
    {
        /// <summary>
        /// Holds a row's selection state. It has no counterpart among the grid columns.
        /// </summary>
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int Bar_Code { get; set; }
        public int Tarikh { get; set; }
        public int Saat { get; set; }

        public int Kal_ID { get; set; }

        public string Dom_Title_Noe { get; set; }
        public int Dom_ID_Noe { get; set; }
      
        public int Dom_ID_DocumentType { get; set; }
        public int Dom_ID_StoreType { get; set; }


        public decimal Price { get; set; }




        public string  Kal_Code { get; set; }    
        public string Kal_Title { get; set; }
   



        public int Pro_ID_Unit { get; set; }
        public string Pro_Title_Unit { get; set; }

        public int Dom_ID_RestorationCode { get; set; }
        public string Dom_Title_RestorationCode { get; set; }
 

        /// <summary>
        /// A double, unlike the decimal Price. This is the value the grid totals in its footer.
        /// </summary>
        public double Quantity { get; set; }

    }
}
