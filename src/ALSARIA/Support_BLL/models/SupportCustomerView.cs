/*
 * Flat row for the customer portal's support list. CustomerPortalSupportDal fills it from the
 * support, its contract and its type title.
 */
using System.ComponentModel.DataAnnotations;
using ALSARIA.Utility;

namespace ALSARIA.Support_BLL.models
{
    public class SupportCustomerView
    {
        public int ID { get; set; }
        public long Mat_ID { get; set; }
        public int Tarikh { get; set; }
        public string Dom_Title_Type { get; set; }
        /// <summary>
        /// Con_Mat_ID is the contract's Mat_ID, separate from Mat_ID, which belongs to the support
        /// itself.
        /// </summary>
        public long Con_Mat_ID { get; set; }
        public string Con_Title { get; set; }
        public string Description { get; set; }

        public SupportCustomerView()
        {
        }
    }
}
