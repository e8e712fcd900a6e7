// Written for ALSARIA from its callers (ucOrganizationProperty, UcOrganizationCheckedProperty): the
// financial units (OtherProperty rows of kind VahedMali) a user works in, for the organization pickers.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;

namespace ALSARIA.Controls_BLL
{
    public class UcOrganizationPropertyBll : BLL
    {
        public UcOrganizationPropertyBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        /// <summary>
        /// The units of the current user (all units when the user holds no unit list), by code; with
        /// addBlankRow an empty row (ID 0) comes first.
        /// </summary>
        public List<OtherProperty> GetList(int karId, bool addBlankRow, HesabdariDBDataContext db)
        {
            List<int> orgIds = CurrentUser != null && CurrentUser.ID == karId && CurrentUser.lstOrgIds != null
                ? CurrentUser.lstOrgIds : new List<int>();
            var list = db.OtherProperties.Where(x => x.Dom_ID == (int)NoeRadifProperties.VahedMali
                                                   && (orgIds.Count == 0 || orgIds.Contains(x.ID)))
                .OrderBy(x => x.Code).ToList();
            if (addBlankRow)
                list.Insert(0, new OtherProperty { ID = 0, Title = string.Empty, Name = string.Empty });
            return list;
        }
    }
}
