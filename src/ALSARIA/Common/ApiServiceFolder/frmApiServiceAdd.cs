// The API-service add/edit dialog that frmApiServiceView opens (new(forEdit), MyObject, ShowDialog) and no file
// held: one ApiService row (the extension DLL's domain, namespace, class and method it calls) through ApiServiceBll.
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Utility;

namespace ALSARIA.Common.ApiServiceFolder
{
    public class frmApiServiceAdd : frmRecordAdd
    {
        private ApiService myObject;

        /// <summary>
        /// The base constructor receives the dialog title followed by key and label pairs. The keys
        /// are the names the this[...] indexer reads and writes in MyObject and Save.
        /// </summary>
        public frmApiServiceAdd(bool forEdit) : base(forEdit, "سرویس", "Name", "نام*", "Title", "عنوان", "Dom_ID", "کد DLL",
            "NameSpace", "فضای نام", "ClassName", "کلاس*", "MethodName", "متد*", "Parameter", "پارامترها", "Description", "توضیحات") { }

        public ApiService MyObject
        {
            get { return myObject; }
            set
            {
                myObject = value;
                // A null object clears every field. Dom_ID is shown as text, and Save reads it
                // back through Types.ToInt.
                this["Name"] = value?.Name; this["Title"] = value?.Title; this["Dom_ID"] = value?.Dom_ID.ToString();
                this["NameSpace"] = value?.NameSpace; this["ClassName"] = value?.ClassName; this["MethodName"] = value?.MethodName;
                this["Parameter"] = value?.Parameter; this["Description"] = value?.Description;
            }
        }

        protected override bool Save(HesabdariDBDataContext db)
        {
            var bll = new ApiServiceBll(CurrentUser);
            // Editing writes into the very object given to MyObject, so in edit mode MyObject must
            // be set before saving. Adding builds a new row.
            var o = ForEdit ? myObject : new ApiService();
            o.Name = this["Name"]; o.Title = this["Title"]; o.Dom_ID = Types.ToInt(this["Dom_ID"]);
            o.NameSpace = this["NameSpace"]; o.ClassName = this["ClassName"]; o.MethodName = this["MethodName"];
            o.Parameter = this["Parameter"]; o.Description = this["Description"];
            bool ok = ForEdit ? bll.Update(o, db) : bll.Add(o, db);
            // The BLL's result is kept in Result whether or not the call succeeded.
            Result = bll.LastOperationResult;
            return ok;
        }
    }
}
