/*
 * Data holder for one sent text message, with its sender, receiver, creator, body, and
 * registration date and time.
 */
namespace ALSARIA.Sms_BLL.Models
{
    public class TextMessageView
    {
        public int ID {  get; set; }
        public string Pro_Title_Sender {  get; set; }
        public string Receiver {  get; set; }
        public string User_Creator {  get; set; }
        public string Body {  get; set; }
        public int TarikhSabt {  get; set; }
        public string SaatSabt {  get; set; }
    }
}
