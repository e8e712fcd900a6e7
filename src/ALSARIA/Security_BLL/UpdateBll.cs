/*
 * Reads the numeric configuration value for a ConfigurationType and returns it as a bare number
 * and inside a Farsi sentence.
 */
#nullable enable
using ALSARIA.Entity;
using ALSARIA.ViewEntity;
using ALSARIA.EntityView;
using ALSARIA.Users_BLL;
using ALSARIA.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
namespace ALSARIA.Security_BLL
{
    public class UpdateBll : BLL
    {
        public UpdateBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public List<string> GetLink(ConfigurationType type ,HesabdariDBDataContext db) 
        {
            
            // Stays 0 when no configuration row matches the type.
            int tempconfig = 0;
            try
            {
                // A failure in the lookup or the conversion is rethrown as HiException with a
                // Farsi message.
                if(db.Configurations.Any(x=>x.Dom_ID== (int)type ))
                   tempconfig=Utility.Types.ToInt(db.Configurations.FirstOrDefault(x => x.Dom_ID == (int)type).Value);
            }
            catch(Exception)
            {
                res.FarsiMessage = "خطایی در بازیابی لینک رخ داد.";
                throw new HiException(res);
            }

            // Element 0 holds the number and element 1 the sentence. A value converting to 3 gives
            // "3" plus a sentence containing 3.
            List<string> list = new List<string>();
            list.Add(tempconfig.ToString());
            list.Add($"تعداد {tempconfig.ToString()} لینک انتخاب شده است");
            return list;
        }
    }
}
