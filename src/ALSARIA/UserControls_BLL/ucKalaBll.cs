/*
 * Thin business layer over ucKalaDal that uses a caller-owned SqlConnection. It adds the current
 * user's FC_ID to the plain list query and turns a missing config into an empty string.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls_BLL.Dal;
using ALSARIA.UserControls_BLL.Models;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;

namespace ALSARIA.UserControls_BLL
{
    public class ucKalaBll : BLL
    {
        ucKalaDal Dal;

        public ucKalaBll(CurrentUserView currentUser) : base(currentUser)
        {
            Dal = new ucKalaDal();
        }

        public List<ucKalaSearchAdvanceView> GetListViewAdvance(SqlConnection cnn)
        {
            return Dal.GetListViewAdvance(cnn);
        }

        public string GetConfig(ConfigurationType type, SqlConnection cnn)
        {
            var config = Dal.GetConfig(type, cnn);
            // Both a missing config row and a null Value yield "", so callers never get null.
            if (config == null)
                return "";
            return config.Value ?? "";
        }
        public List<ucKalaSearchView> GetListView(bool loadRemind, SqlConnection cnn)
        {
            // Reads CurrentUser.Current.FC_ID, so a current user must have been passed to the
            // constructor.
            return Dal.GetListView(loadRemind, CurrentUser.Current.FC_ID, cnn);
        }
    }
}
