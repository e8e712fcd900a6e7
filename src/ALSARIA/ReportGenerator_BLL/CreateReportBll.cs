/*
 * Declares an empty report class with only a parameterless constructor.
 */
namespace ALSARIA.ReportGenerator_BLL
{
    public class CreateReportBll
    {
        public CreateReportBll()
        {
        }
    }
}
