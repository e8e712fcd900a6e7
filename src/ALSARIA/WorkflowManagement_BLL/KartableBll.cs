/*
 * Normalises the filter lists for an inbox query and passes them, with the date bounds and the
 * caller's db context, to KartableDal.GetKartable; the class keeps no other state.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL.Models;
using ALSARIA.WorkflowManagement_DAL;
using System.Collections.Generic;

namespace ALSARIA.WorkflowManagement_BLL
{


    public class KartableBll : BLL
    {

        KartableDal dalkartable;


        public KartableBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dalkartable = new KartableDal();


        }

        public List<KartableView> GetKartable(List<int> lstFc_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs, List<int> lstType_IDs,
            int TarikhAz, int TarikhEla,
            HesabdariDBDataContext db)
        {
            // Each null list is replaced with an empty one so the DAL never receives null, while
            // TarikhAz and TarikhEla are passed through unchanged.
            if (lstFc_IDs == null)
                lstFc_IDs = new List<int>();
            if (lstOrg_IDs == null)
                lstOrg_IDs = new List<int>();
            if (lstUser_IDs == null)
                lstUser_IDs = new List<int>();
            if (lstType_IDs == null)
                lstType_IDs = new List<int>();

            return dalkartable.GetKartable(lstFc_IDs, lstOrg_IDs, lstUser_IDs, lstType_IDs, TarikhAz, TarikhEla, db);

        }
    }
}
