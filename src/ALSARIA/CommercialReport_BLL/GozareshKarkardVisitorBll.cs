/*
 * Builds the visitor work report: an optional rights check that throws on denial, a
 * visitor-management activation call, then the data layer's rows, each enriched in place with a
 * line total and a running balance split into magnitude and sign label.
 */
using System;
using System.Collections.Generic;
using ALSARIA.CommercialReport_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Authentication_BLL;
using ALSARIA.CommercialReport_DAL;
using ALSARIA.Enums;


namespace ALSARIA.CommercialReport_BLL
{
    public class GozareshKarkardVisitorBll : BLL
    {
        private GozareshKarkardVisitorDal _gozareshKarkardVisitorDal;

        #region "constructors

        public GozareshKarkardVisitorBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            
            _gozareshKarkardVisitorDal = new GozareshKarkardVisitorDal();
        }
        #endregion

        #region "methods"

        public List<prcKarkardVisitorResult> GetAll(int fcId,
            int orgId,
            int fromDate,
            int toDate,
            decimal fromPrice,
            decimal toPrice,
            int kalId,
            int proIdGroohKala,
            long tafId,
            bool ChekAuthentication,
            HesabdariDBDataContext db)
        {
            // Passing false skips only the rights check; the activation call below still runs.
            if (ChekAuthentication)
            {
               
                var auth = new AuthenticationBll(CurrentUser);
                if (!auth.UserAllowed(OperationSystem.REP_SHEETS_REPORT, db))
                {
                    res.FarsiMessage = FarsiMessages.UserCannotView;
                    // Unlike the goods-flow report, denial here throws, carrying the message just
                    // set, instead of returning null.
                    throw new HiException(res);
                }
            }

            var sysAct = new SystemActivationBll(CurrentUser);
            sysAct.IsActiveVisitorsManagement(db);

            var resault = _gozareshKarkardVisitorDal.GetAll(fcId, orgId, fromDate, toDate, fromPrice, toPrice, kalId, proIdGroohKala, tafId, db);
            // The balance carries across rows, so each row's value depends on every row before it
            // in the order the data layer returns.
            decimal mandeh = 0;
            foreach (var prcKarkardVisitorResult in resault)
            {
                prcKarkardVisitorResult.Jam = prcKarkardVisitorResult.Fi * prcKarkardVisitorResult.Tedad;
                // Credit minus debit is added each row: credit 100/debit 0 then credit 0/debit 250
                // gives 100, then -150.
                mandeh = mandeh + (prcKarkardVisitorResult.MablaghVisitorBestanKar - prcKarkardVisitorResult.MablaghVisitorBedehKar);
                // Only the magnitude is stored; the sign survives in Mahiat, so -150 is stored as
                // 150 with the negative label.
                prcKarkardVisitorResult.MablaghMandeh = Math.Abs(mandeh);
                if (mandeh > 0)
                {
                    prcKarkardVisitorResult.Mahiat = "بستانکار";
                }
                else if (mandeh < 0)
                {
                    prcKarkardVisitorResult.Mahiat = "بدهکار";
                }
                else
                {

                    prcKarkardVisitorResult.Mahiat = "صفر";
                }
            }

            return resault;
        }
        #endregion

    }
}
