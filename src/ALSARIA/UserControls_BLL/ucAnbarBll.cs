/*
 * Business-layer wrapper that forwards Anbar lookups to ucAnbarDal over a caller-supplied
 * SqlConnection. It returns an ID/code/title list, or a single OtherProperty by ID or by integer
 * code.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.UserControls_BLL.Dal;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;

namespace ALSARIA.UserControls_BLL
{
    public class ucAnbarBll : BLL
    {
        /// <summary>
        /// Created once in the constructor; each method delegates to it without changing arguments
        /// or results.
        /// </summary>
        ucAnbarDal Dal;
        public ucAnbarBll(CurrentUserView currentUser) : base(currentUser)
        {
            Dal = new ucAnbarDal();
        }
        public List<IDCodeTitleView> GetListView(SqlConnection cnn)
        {
            return Dal.GetListView(cnn);
        }

        public OtherProperty GetByID(int id, SqlConnection cnn)
        {
            return Dal.GetByID(id, cnn);
        }

        public OtherProperty GetByCode(int code, SqlConnection cnn)
        {
            return Dal.GetByCode(code, cnn);
        }
    }
}
