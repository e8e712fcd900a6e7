// Written for ALSARIA from its callers (ucGridBll): a user's grid settings of one group on one form.
using ALSARIA.Entity;
using ALSARIA.EntityView;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.UserControls_BLL.Dal
{
    public class ucGridDal
    {
        public List<SettingNameValue> GetUserSettingByGrooh(int karId, string grooh, string formName, HesabdariDBDataContext db)
        {
            return db.Settings.AsNoTracking().Where(x => x.Kar_ID == karId && x.Gorooh == grooh && x.FormName == formName)
                .Select(x => new SettingNameValue { Name = x.Name, Value = x.Value }).ToList();
        }
    }
}
