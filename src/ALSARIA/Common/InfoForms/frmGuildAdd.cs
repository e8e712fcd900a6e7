// The guild add/edit dialog that frmGuildView opens (new(forEdit[, parentID]), MyObject, ShowDialog) and no file
// held: a guild is an OtherProperty that GuildBll stores (Dom_ID 810), under the chosen guild when one is given.
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Utility;

namespace ALSARIA.Common.InfoForms
{
    public class frmGuildAdd : frmRecordAdd
    {
        private OtherProperty myObject;
        private readonly int parentID;

        public frmGuildAdd(bool forEdit, int parentID = 0) : base(forEdit, "صنف", "Code", "کد", "Name", "نام*")
        {
            this.parentID = parentID;
        }

        public OtherProperty MyObject
        {
            get { return myObject; }
            set { myObject = value; this["Code"] = value?.Code.ToString(); this["Name"] = value?.Name; }
        }

        protected override bool Save(HesabdariDBDataContext db)
        {
            var bll = new GuildBll(CurrentUser);
            var o = new OtherProperty { ID = ForEdit ? myObject.ID : 0, Code = Types.ToInt(this["Code"]), Name = this["Name"], Title = this["Name"] };
            o.Pro_ID = ForEdit ? myObject.Pro_ID : (parentID > 0 ? parentID : (int?)null);
            bool ok = ForEdit ? bll.Update(o, db) : bll.Add(o, db);
            Result = bll.LastOperationResult;
            return ok;
        }
    }
}
