// The configuration-record add/edit dialog that FrmConfigurationView opens (new([forEdit]), MyObject, ShowDialog)
// and no file held: one Configuration row (its kind, a Domain id, and its value) through ConfigurationNewBll.
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Utility;

namespace ALSARIA.Common.ConfigurationForms
{
    public class FrmConfigurationAdd : frmRecordAdd
    {
        private Configuration myObject;

        public FrmConfigurationAdd(bool forEdit = false) : base(forEdit, "تنظیم", "Dom_ID", "کد دامنه نوع*", "Value", "مقدار") { }

        public Configuration MyObject
        {
            get { return myObject; }
            set { myObject = value; this["Dom_ID"] = value?.Dom_ID.ToString(); this["Value"] = value?.Value; }
        }

        protected override bool Save(HesabdariDBDataContext db)
        {
            var bll = new ConfigurationNewBll(CurrentUser);
            var o = ForEdit ? myObject : new Configuration();
            o.Dom_ID = Types.ToInt(this["Dom_ID"]);
            o.Value = this["Value"];
            bool ok = ForEdit ? bll.Update(o, db) : bll.Add(o, db);
            Result = bll.LastOperationResult;
            return ok;
        }
    }
}
