// One extension tile of the call-center dashboard (ucExten.Init).
namespace ALSARIA.CallCenter.Campaign_BLL.Models
{
    public class ucExtenView
    {
        public string Title { get; set; }
        public string User { get; set; }
        public string Status { get; set; }
    }
}
