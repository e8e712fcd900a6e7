// Compiles around the SMS module (096), which does not compile yet: the one TextMessageBll member the
// payment callback calls, with the real module's checks in its order (SMS system active under the
// licence, then the message saved). Sending through SmsManagerBll waits for 096; drop this file and
// link 096 once it compiles.
using System.Collections.Generic;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;

namespace ALSARIA.Sms_BLL
{
    public class TextMessageBll : BLL
    {
        public TextMessageBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public async Task<bool> Add(TextMessage entity, int tarikh, int saat, SmsSendType sendingType, string otpCode, List<string> lstOtpParam, HesabdariDBDataContext db)
        {
            new SystemActivationBll(this.CurrentUser).IsActiveSmsSystem(db);
            if (entity.Dom_ID_Marja <= 0)
            {
                entity.Dom_ID_Marja = -1;
            }
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
            entity.Kar_ID = this.CurrentUser?.ID ?? 0;
            db.TextMessages.Add(entity);
            await db.SaveChangesAsync();
            return true;
        }
    }
}
