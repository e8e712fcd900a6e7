/*
 * Fronts the stock-card reports: on every call it reads the store configuration and hands the work
 * to the Automatic or Official implementation, according to the configured pricing type. Flat
 * parameter lists are packed into a StoreCardexFilterView, which GetList then checks and
 * normalizes before it dispatches. Average-cost and stock-on-hand lookups are chains of overloads.
 * Each overload fills in defaults (the original storage class, the financial cycle of the end
 * date, organization 0, then size and color 0) until the full overload dispatches. No state is
 * kept between calls apart from the current user passed to the base class.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Store.Base_BLL;
using ALSARIA.Store.Base_BLL.Models;
using ALSARIA.Store.Report_BLL.Automatic;
using ALSARIA.Store.Report_BLL.Models;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Report_BLL
{
    public class KartexAnbarBll : BLL
    {
        public KartexAnbarBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        /// <summary>
        /// Packs the separate range bounds into a filter and calls the filter-based GetList, so all
        /// validation and dispatch happen there. lstKala is stored as given and is replaced with an
        /// empty list there if it is null.
        /// </summary>
        public List<KartexAnbar> GetList(int tarikhAz,int tarikhEla,int groohKalaAz,int groohKalaEla,string codeKalaAz,string codeKalaEla,int groohShakhsAz,int groohShakhsEla,long tafsiliAs,long tafsiliEla,int anbarAz,int anbarEla, bool WithPishFactorForoosh, bool WithDeleteFactor,int timeAz,int timeEla,int fcId,int proIdVahedMali,List<int> lstType,List<int> lstKala, bool chekAuthentication, HesabdariDBDataContext db)
        {

            StoreCardexFilterView filter = new StoreCardexFilterView
            {
                Tarikh_From = tarikhAz,
                Tarikh_To = tarikhEla,
                GroupKal_ID_From = groohKalaAz,
                GroupKal_ID_To = groohKalaEla,
                Kal_Code_From = codeKalaAz,
                Kal_Code_To = codeKalaEla,
                GroupPeo_ID_From = groohShakhsAz,
                GroupPeo_ID_To = groohShakhsEla,
                Taf_Code_From = tafsiliAs,
                Taf_Code_To = tafsiliEla,
                Anb_ID_From = anbarAz,
                Anb_ID_To = anbarEla,
                WithPishFactor = WithPishFactorForoosh,
                WithDeletedFactor = WithDeleteFactor,

                Time_From = timeAz,
                Time_To = timeEla,
                Fc_ID = fcId,
                Org_ID = proIdVahedMali,
                LstType = new List<NoeBargehKartex>(),
                LstKala = lstKala
            };

            // Each int in lstType is cast to NoeBargehKartex without a range check. A null or
            // empty lstType leaves LstType as the empty list created above.
            if (lstType != null && lstType.Any())
            {
                foreach (var item in lstType)
                {
                    filter.LstType.Add((NoeBargehKartex)item);
                }
            }

            return GetList(filter, chekAuthentication, db);
        }

        /// <summary>
        /// Reads the configured pricing type fresh from the database. Every dispatching method
        /// below does the same read itself instead of calling this one.
        /// </summary>
        public StorePricingType GetStorePricingType(HesabdariDBDataContext db)
        {
            var storeConfigBll = new StoreConfigBll(CurrentUser);
            StoreConfig storeConfig = storeConfigBll.GetConfig(db);
            return storeConfig.StoreType;
        }

        /// <summary>
        /// Checks access, rejects a missing financial cycle, normalizes the filter in place and
        /// returns the rows from the implementation chosen by the configured pricing type. The
        /// caller's filter object is changed by the normalization.
        /// </summary>
        public List<KartexAnbar> GetList(StoreCardexFilterView filter,bool ChekAuthenticaion, HesabdariDBDataContext db)
        {
            // When ChekAuthenticaion is false, both the system activation check and the permission
            // check are skipped.
            if (ChekAuthenticaion)
            {
                var systemActivationBll = new SystemActivationBll(CurrentUser);
                systemActivationBll.IsActiveStoreSystem(db);

                var authenticationBll = new AuthenticationBll(CurrentUser);
                // A user without the KartexAnbar_Report permission gets a HiException carrying the
                // UserCannotView message, so no data is read.
                if (!authenticationBll.UserAllowed(REP_SHEETS_REPORT.KartexAnbar_Report, db))
                {
                    this.res.FarsiMessage = FarsiMessages.UserCannotView;
                    throw new HiException(this.res);
                }
            }

            // A Fc_ID of 0 ends the call with a HiException before any query runs.
            if (filter.Fc_ID == 0)
            {
                this.res.FarsiMessage = "";
                throw new HiException(this.res);
            }

            // Negative organization ids are clamped to 0, so for example -1 is passed on as 0.
            if (filter.Org_ID < 0)
                filter.Org_ID = 0;


            // Null lists and null or empty codes are replaced with empty values, so the
            // implementations below always receive non-null collections and strings.
            if (filter.LstType == null)
                filter.LstType = new List<NoeBargehKartex>();

            if (filter.LstKala == null)
                filter.LstKala = new List<int>();

            if (filter.LstRestoration == null)
                filter.LstRestoration = new List<int>();

            if (string.IsNullOrEmpty(filter.Kal_Code_From))
                filter.Kal_Code_From = "";

            if (string.IsNullOrEmpty(filter.Kal_Code_To))
                filter.Kal_Code_To = "";


            List<KartexAnbar> list= new List<KartexAnbar>();

            var storeConfigBll = new StoreConfigBll(CurrentUser);
            StoreConfig storeConfig = storeConfigBll.GetConfig(db);

            // The Automatic implementation receives the authentication flag again, while the
            // Official one takes only the filter. Any other pricing type returns the empty list.
            if (storeConfig.StoreType == StorePricingType.Automatic)
            {

                var bll = new KartexAnbarAutomaticBll(CurrentUser);
                list=bll.GetList(filter, ChekAuthenticaion, db);

            }
            else if (storeConfig.StoreType == StorePricingType.Official)
            {

                var bll = new ALSARIA.Store.Report_BLL.Official.KartexAnbarOfficialRialyBll(CurrentUser);
                list = bll.GetList(filter, db);

            }



            return list;
        }

        /// <summary>
        /// Dispatches the grouped summary by pricing type and passes groupType and the
        /// authentication flag to the Automatic or Official implementation. Unlike GetList, this
        /// method does not normalize the filter.
        /// </summary>
        public List<KartexAnbarKholaseMeghdari_Rialy> GetListGroup(StoreCardexFilterView filter,StoreCardexGroupType groupType, bool chekAuthentication, HesabdariDBDataContext db)
        {
            List<KartexAnbarKholaseMeghdari_Rialy> list= new List<KartexAnbarKholaseMeghdari_Rialy>();

            var storeConfigBll = new StoreConfigBll(CurrentUser);
            StoreConfig storeConfig = storeConfigBll.GetConfig(db);

            if (storeConfig.StoreType == StorePricingType.Automatic)
            {

                var bll = new KartexAnbarAutomaticBll(CurrentUser);
                list=bll.GetListGroup(filter, groupType, chekAuthentication, db);

            }
            else if (storeConfig.StoreType == StorePricingType.Official)
            {
                var bll = new ALSARIA.Store.Report_BLL.Official.KartexAnbarOfficialRialyBll(CurrentUser);
                list = bll.GetListGroup(filter, groupType, chekAuthentication, db);
            }




            return list;
        }

        /// <summary>
        /// Uses the original storage class (DG_RESTORATION.Original) as the default and continues
        /// down the overload chain.
        /// </summary>
        public decimal GetMablaghMianginKala(int id, int proIdAnbar, int TarikhEla , HesabdariDBDataContext db)
        {
            return GetMablaghMianginKala(id, proIdAnbar, (int)DG_RESTORATION.Original, TarikhEla, db);
        }

        public decimal GetMablaghMianginKala(int id, int proIdAnbar, int domIdRestoration, int TarikhEla, HesabdariDBDataContext db)
        {
            // The financial cycle is looked up by cycle code from the year of TarikhEla, and
            // organization 0 is passed on.
            var bll = new Finance_CycleBll(CurrentUser);
            int fcId = bll.GetFC_IDByFC_Code(PersianNowDate.getYear(TarikhEla), db);
            return GetMablaghMianginKala(id, fcId, 0, proIdAnbar, domIdRestoration, TarikhEla, db);
        }

        public decimal GetMablaghMianginKala(int kalId, int fcId, int orgId, int proIdAnbar, int domIdRestoration, int TarikhEla, HesabdariDBDataContext db)
        {
            // Size and color default to 0.
            return GetMablaghMianginKala(kalId, fcId, orgId, proIdAnbar, domIdRestoration, 0, 0, TarikhEla, db);
        }

        /// <summary>
        /// Average-cost lookup as of TarikhEla. The Automatic implementation receives every key.
        /// The Official one receives its arguments in the order fcId, warehouse, item, and is given
        /// neither organization, size nor color.
        /// </summary>
        public decimal GetMablaghMianginKala(int kalId, int fcId, int orgId, int proIdAnbar, int domIdRestoration, int proIdSize, int proIdColor, int TarikhEla, HesabdariDBDataContext db)
        {
            decimal mablagh=0;

            var storeConfigBll = new StoreConfigBll(CurrentUser);
            StoreConfig storeConfig = storeConfigBll.GetConfig(db);

            if (storeConfig.StoreType == StorePricingType.Automatic)
            {
                var bll=new KartexAnbarAutomaticBll(CurrentUser);

               mablagh= bll.GetMablaghMianginKala(kalId, fcId, orgId, proIdAnbar,domIdRestoration, proIdSize, proIdColor, TarikhEla, db);

            }
            else if (storeConfig.StoreType == StorePricingType.Official)
            {

                var bll = new ALSARIA.Store.Report_BLL.Official.KartexAnbarOfficialRialyBll(CurrentUser);

                mablagh = bll.GetMablaghMianginKala(fcId, proIdAnbar, kalId, domIdRestoration, TarikhEla, db);


            }




            return mablagh;
        }

        /// <summary>
        /// Stock-on-hand counterpart of the average-cost chain: the financial cycle comes from the
        /// year of TarikhEla and organization is 0, then the next overload sets size and color to
        /// 0.
        /// </summary>
        public double GetMojoodiKala(int kalId,  int proIdAnbar,int domIdRestoration, int TarikhEla, HesabdariDBDataContext db)
        {
            var bll = new Finance_CycleBll(CurrentUser);
            int fcId = bll.GetFC_IDByFC_Code(PersianNowDate.getYear(TarikhEla), db);
            return GetMojoodiKala(kalId, fcId, 0, proIdAnbar, domIdRestoration, TarikhEla, db);
        }

        public double GetMojoodiKala(int kalId, int fcId, int orgId, int proIdAnbar, int domIdRestoration, int TarikhEla, HesabdariDBDataContext db)
        {
            return GetMojoodiKala(kalId, fcId, orgId, proIdAnbar, domIdRestoration, 0, 0, TarikhEla, db);
        }

        /// <summary>
        /// Returns the quantity as a double. It starts at 0 and is set from the Automatic
        /// implementation when that pricing type is configured.
        /// </summary>
        public double GetMojoodiKala(int kalId,int fcId,int orgId,int proIdAnbar, int domIdRestoration, int proIdSize, int proIdColor, int TarikhEla, HesabdariDBDataContext db)
        {
            double mojoodi = 0;

            var storeConfigBll = new StoreConfigBll(CurrentUser);
            StoreConfig storeConfig = storeConfigBll.GetConfig(db);

            if (storeConfig.StoreType == StorePricingType.Automatic)
            {

                var bll = new KartexAnbarAutomaticBll(CurrentUser);

                mojoodi= bll.GetMojoodiKala(kalId, fcId, orgId, proIdAnbar, domIdRestoration, proIdSize, proIdColor, TarikhEla, db);

            }
            else if (storeConfig.StoreType == StorePricingType.Official)
            {

            }




            return mojoodi;

        }
    }
}
