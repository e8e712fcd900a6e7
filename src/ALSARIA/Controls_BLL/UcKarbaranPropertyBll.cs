// Written for ALSARIA from its caller (ucKarbaranProperty): the active users for the users drop-down.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace ALSARIA.Controls_BLL
{
    public class UcKarbaranPropertyBll : BLL
    {
        public UcKarbaranPropertyBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        /// <summary>The active users by ID (Code is the ID); with addBlankRow an empty row (ID 0) comes first.</summary>
        public List<IDCodeTitleView> GetList(int karId, bool addBlankRow, HesabdariDBDataContext db)
        {
            var list = db.Karbars.Where(x => x.IsActive != false).OrderBy(x => x.ID)
                .Select(x => new IDCodeTitleView { ID = x.ID, Code = x.ID, Title = x.Name }).ToList();
            if (addBlankRow)
                list.Insert(0, new IDCodeTitleView { ID = 0, Code = 0, Title = string.Empty });
            return list;
        }
    }
}
