// Written for ALSARIA from its callers (ucOtherProperty, ucAnbar_DropDownList): rows of one kind of
// OtherProperty for the pickers; it hands on to the common OtherPropertyBll.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;

namespace ALSARIA.Controls_BLL
{
    public class OtherPropertiesBll : BLL
    {
        public OtherPropertiesBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return new OtherPropertyBll(CurrentUser, default(NoeRadifProperties)).GetByID(id, db);
        }

        public OtherProperty GetByCode(int code, NoeRadifProperties noe, HesabdariDBDataContext db)
        {
            return new OtherPropertyBll(CurrentUser, noe).GetByCode(code, db);
        }

        /// <summary>The rows of one kind, by code.</summary>
        public List<OtherPropertyView> GetAllView(NoeRadifProperties noe, HesabdariDBDataContext db)
        {
            return new OtherPropertyBll(CurrentUser, noe).GetAll(db).OrderBy(x => x.Code)
                .Select(x => new OtherPropertyView { ID = x.ID, Code = x.Code, Title = x.Title, Given = x.Title }).ToList();
        }
    }

    /// <summary>One OtherProperty row in a picker's list; Given is the text a drop-down shows.</summary>
    public class OtherPropertyView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Title { get; set; }
        public string Given { get; set; }
    }
}
