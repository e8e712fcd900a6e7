// The measurement-unit add/edit dialog that frmUnitsView opens (new(forEdit), MyObject, ShowDialog) and no file
// held: a unit is an OtherProperty that VahedBll stores.
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;

namespace ALSARIA.Common.PacksAndUnits
{
    public class frmUnitsAdd : frmRecordAdd
    {
        private OtherProperty myObject;

        public frmUnitsAdd(bool forEdit) : base(forEdit, "واحد سنجش", "Code", "کد", "Name", "نام*", "Description", "توضیحات") { }

        public OtherProperty MyObject
        {
            get { return myObject; }
            set { myObject = value; this["Code"] = value?.Code.ToString(); this["Name"] = value?.Name; this["Description"] = value?.Description; }
        }

        protected override bool Save(HesabdariDBDataContext db)
        {
            var bll = new VahedBll(CurrentUser);
            // Units are OtherProperty rows of kind Vahed (500); the unit lists read the active ones (Dom_ID_Status 98).
            var o = ForEdit ? myObject : new OtherProperty { Dom_ID = (int)NoeRadifProperties.Vahed, Dom_ID_Status = 98 };
            o.Code = Types.ToInt(this["Code"]);
            o.Name = o.Title = this["Name"];
            o.Description = this["Description"];
            bool ok = ForEdit ? bll.Update(o, db) : bll.Add(o, db);
            Result = bll.LastOperationResult;
            return ok;
        }
    }
}
