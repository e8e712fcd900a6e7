// One voice file of a detail account (TafsiliProperty row of Dom_ID 1800), as TafsiliVoiceDal lists it.
namespace ALSARIA.CallCenter.Campaign_BLL.Models
{
    public class TafsiliVoiceView
    {
        public int ID { get; set; }
        public string Taf_Title { get; set; }
        public string Value { get; set; }
        public int TarikhSabt { get; set; }
    }
}
