// The area add/edit dialog that frmAreaView opens (new(forEdit[, parentID]), MyObject, ShowDialog) and no file held:
// an area is an OtherProperty of AreaBll's kind (Dom_ID 809) under its parent area.
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Utility;

namespace ALSARIA.Common.InfoForms
{
    public class frmAreaAdd : frmRecordAdd
    {
        private OtherProperty myObject;
        private readonly int parentID;

        public frmAreaAdd(bool forEdit, int parentID = 0) : base(forEdit, "منطقه", "Code", "کد", "Title", "عنوان*")
        {
            this.parentID = parentID;
        }

        public OtherProperty MyObject
        {
            get { return myObject; }
            set { myObject = value; this["Code"] = value?.Code.ToString(); this["Title"] = value?.Title; }
        }

        protected override bool Save(HesabdariDBDataContext db)
        {
            var bll = new AreaBll(CurrentUser);
            var o = new OtherProperty { ID = ForEdit ? myObject.ID : 0, Dom_ID = 809, Code = Types.ToInt(this["Code"]), Title = this["Title"], Name = this["Title"] };
            o.Pro_ID = ForEdit ? myObject.Pro_ID : parentID;
            bool ok = ForEdit ? bll.Update(o, db) : bll.Add(o, db);
            Result = bll.LastOperationResult;
            return ok;
        }
    }
}
