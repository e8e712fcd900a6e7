/*
 * Plain holder for one report row: two ints, Reference_ID and Tarikh, and three title strings,
 * with no behaviour.
 */
namespace ALSARIA.CommercialReport_BLL.Models
{
    public class StoreAndOrganizationContracicationReportModelView
    {
        public int Reference_ID { get; set; }
        public int Tarikh { get; set; }

        public string Pro_Title_VahedMali { get; set; }

        public string Pro_Title_Anbar { get; set; }

        public string Dom_Title_NoeBargeh { get; set; }
    }
}
