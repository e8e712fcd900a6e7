/*
 * Abstract base for AreaBll that adds a list of ID, code and title views, read through a plain
 * SqlConnection instead of the data context and using its own repository instance.
 */
using ResourceStrings;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using PropertyDataAccess;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ALSARIA.Common_BLL
{
    public abstract class AreaBllCnn : BaseClassBLL<TafsiliProperty>
    {

        OtherPropertyRepository _dal;

        public AreaBllCnn(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new OtherPropertyRepository();
        }

        public List<IDCodeTitleView> GetListView(SqlConnection cnn)
        {
            return this._dal.GetIdCodeTitles(cnn);
        }


    }
}
