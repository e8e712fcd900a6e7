/*
 * Holds one row of reception data as a set of settable properties with an empty constructor, so it
 * can be filled through object initializers.
 */
#region Using


#endregion

namespace ALSARIA.Store.Reception_BLL.Models
{
    public class AdditionProjectReceptionView
    {

        public AdditionProjectReceptionView()
        {
            
        }
        
        public bool Selected { get; set; }
        
        public int ID { get; set; }
        
        public int Bar_Code { get; set; }
        
        public int Saat { get; set; }
        
        public int Tarikh { get; set; }
        
        public int Kal_ID { get; set; }
        
        public string GroupName { get; set; }

        public string Kal_Code { get; set; }

        public string Kal_Title { get; set; }

        public int Pro_ID_Unit { get; set; }

        public string Pro_Title_Unit { get; set; }

        public int Dom_ID_RestorationCode { get; set; }

        public string Dom_Title_RestorationCode { get; set; }

        /// <summary>
        /// Quantity is a double while Price is a decimal, so arithmetic that mixes them needs an
        /// explicit cast.
        /// </summary>
        public double Quantity { get; set; }

        public decimal Price { get; set; }

    }
}
