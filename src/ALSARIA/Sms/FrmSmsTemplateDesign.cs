// The template editor the sending forms open for the chosen template: the template form in edit
// mode, loaded with that template.
using ALSARIA.Entity;
using ALSARIA.Sms_BLL;

namespace ALSARIA.Sms
{
    public class FrmSmsTemplateDesign : FrmSmsTemplateAdd
    {
        public FrmSmsTemplateDesign(int id) : base(true)
        {
            using (HesabdariDBDataContext db = Global.GetDB())
                MyObject = new SmsTemplateBll(CurrentUser).GetByID(id, db);
        }
    }
}
