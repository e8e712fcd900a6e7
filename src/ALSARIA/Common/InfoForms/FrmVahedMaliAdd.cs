// The financial-unit add/edit dialog that FrmVahedMaliView opens (new(isEdit), MyObject, ShowDialog) and no file
// held: a unit is an OtherProperty that VahedMaliBll stores (its permission and licence checks stay in force).
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Utility;

namespace ALSARIA.Common.InfoForms
{
    public class FrmVahedMaliAdd : frmRecordAdd
    {
        private OtherProperty myObject;

        public FrmVahedMaliAdd(bool isEdit) : base(isEdit, "واحد مالی", "Code", "کد", "Title", "عنوان*") { }

        public OtherProperty MyObject
        {
            get { return myObject; }
            set { myObject = value; this["Code"] = value?.Code.ToString(); this["Title"] = value?.Title; }
        }

        protected override bool Save(HesabdariDBDataContext db)
        {
            var bll = new VahedMaliBll(CurrentUser);
            var o = new OtherProperty { ID = ForEdit ? myObject.ID : 0, Code = Types.ToInt(this["Code"]), Title = this["Title"], Name = this["Title"] };
            bool ok = ForEdit ? bll.Update(o, db) : bll.Add(o, db);
            Result = bll.LastOperationResult;
            return ok;
        }
    }
}
