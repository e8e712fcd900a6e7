/*
 * Loads the report list for JSON output and attaches to each entry its control-structure
 * parameters, taken from ReportGeneratorBll. Also passes through the lookup of existing Guids by
 * type.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.ViewEntity;
using ALSARIA.ReportGenerator_BLL.Dal;
using ALSARIA.EntityView;
using ALSARIA.Enums;

namespace ALSARIA.ReportGenerator_BLL
{
    public class ReportJsonCreatorBll : BLL
    {
        ReportJsonCreatorDal Dal = null;

        public ReportJsonCreatorBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            Dal = new ReportJsonCreatorDal();
        }

        public List<Models.ReportJsonFile> GetListView(HesabdariDBDataContext db)
        {
            List<Models.ReportJsonFile> lstRes = Dal.GetListView(db);
            // A null result from the data layer becomes an empty list, so callers always get a
            // list.
            if (lstRes == null)
                lstRes = new List<Models.ReportJsonFile>();

            ReportGeneratorBll reoprtBLL = new ReportGeneratorBll(CurrentUser);
            // Makes one GetParameters call per report, replacing the empty list set by the
            // ReportJsonFile constructor.
            foreach (var item in lstRes)
                item.ControlStructureDetails = reoprtBLL.GetParameters(item.ID, db);

            return lstRes;
        }

        public List<string> GetExistsGuid(int type, HesabdariDBDataContext db)
        {
            return Dal.GetExistsGuid(type, db);
        }
    }//Class
}
