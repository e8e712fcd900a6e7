/*
 * Gates the goods-flow report by running the store-module activation call, then checking that the
 * user holds the report right. Only then does it return the data layer's list; otherwise it sets
 * the base class's result message and returns null.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.CommercialReport_BLL
{
    public class GozareshGardeshKalaBll : ALSARIA.Entity.BLL
    {
        private GozareshGardeshKalaDal _gozareshGardeshKalaDal;

        #region "Constructors"
        public GozareshGardeshKalaBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _gozareshGardeshKalaDal = new GozareshGardeshKalaDal();
            
        }
        #endregion
        
        
        #region "methods"

        public List<GozareshGardeshKalaView> GetListView(int fcId, int orgId,  HesabdariDBDataContext db)
        {
            var auth = new AuthenticationBll(CurrentUser);

            var sysact = new SystemActivationBll(CurrentUser);
            sysact.IsActiveStoreSystem(db);

            if (!auth.UserAllowed(Enums.REP_GOODS_FLOW_REPORT, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                // Denial is signalled by null rather than an exception, so callers must null-check
                // the result and read the message.
                return null;
            }

            return _gozareshGardeshKalaDal.GetListView(fcId, orgId,  db);
        }
        #endregion

    }
}
