/*
 * Display row for the support list from SupportBll.GetListView. It shows the financial unit, type
 * and contractor as titles rather than IDs.
 */
using System.ComponentModel.DataAnnotations;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;

namespace ALSARIA.Support_BLL.models
{
    public class SupportView
    {
        public int ID { get; set; }
        public long Mat_ID { get; set; }
        public string Pro_Title_VahedMali { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public string Dom_Title_Type { get; set; }
        public string Contractor_Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// TarikhSabt is the registration date that SupportBll.Validate stamps, separate from the
        /// request date Tarikh.
        /// </summary>
        public int TarikhSabt { get; set; }
        public string Karbar_Creator { get; set; }

        public SupportView()
        {
        }
    }
}
