/*
 * Business layer over ucTafsiliDal for Tafsili accounts and People records. Most methods normalize
 * inputs before delegating: null filter lists become empty, non-positive IDs short-circuit, and an
 * unset end date gets a fixed bound. Mobile and national-code lookups each have one overload for a
 * HesabdariDBDataContext and one for a SqlConnection.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.UserControls_BLL.Dal;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ALSARIA.UserControls_BLL
{
    public class ucTafsiliBll : BLL
    {
        ucTafsiliDal Dal;
        public ucTafsiliBll(CurrentUserView currentUser) : base(currentUser)
        {
            Dal = new ucTafsiliDal();
        }

        public People GetByMobile(string mobile, HesabdariDBDataContext db)
        {
            return Dal.GetByMobile(mobile, db);
        }

        public People GetByNationalCode(string nationalCode, HesabdariDBDataContext db)
        {
            return Dal.GetByNationalCode(nationalCode, db);
        }

        public People GetByMobile(string mobile,SqlConnection cnn)
        {
            return Dal.GetByMobile(mobile, cnn);
        }

        public People GetByNationalCode(string nationalCode, SqlConnection cnn)
        {
            return Dal.GetByNationalCode(nationalCode, cnn);
        }

        public decimal GetMandeHesab(int fcId, int orgId, long tafId,int toDate, SqlConnection cnn)
        {
            // A toDate of 0 or less is replaced before querying; for example -1 reaches the DAL as
            // 20000000.
            if (toDate <= 0)
                toDate = 20000000;
            return Dal.GetMandeHesab(fcId, orgId, tafId, toDate, cnn);
        }

        public List<IDCodeTitleView> GetAccountItemList(SqlConnection cnn)
        {
            var lst = Dal.GetAccountItemList(cnn);
            return lst;
        }

        public List<TafsiliCodeNameView> GetAllCodeName(int orgId, List<NoeHesab> lstNoe, List<TafsiliRoleType> lstTafsiliRole, SqlConnection cnn)
        {
            // Null filters become empty lists so the DAL always receives non-null lists; what an
            // empty filter selects is decided there.
            if (lstNoe == null)
                lstNoe = new List<NoeHesab>();
            if (lstTafsiliRole == null)
                lstTafsiliRole = new List<TafsiliRoleType>();
            // A negative orgId is clamped, e.g. -5 becomes 0.
            if (orgId < 0)
                orgId = 0;
            return Dal.GetAllCodeName(orgId, lstNoe, lstTafsiliRole, cnn);
        }

        public List<TafsiliRole> GetRols(long tafId, SqlConnection cnn)
        {
            // A non-positive tafId returns an empty list without touching the connection.
            if (tafId <= 0)
                return new List<TafsiliRole>();
            return Dal.GetRols(tafId, cnn);
        }

        public Tafsili GetByID(long id, SqlConnection cnn)
        {
            // A non-positive id returns null without a query, so callers must check for null.
            if (id <= 0)
                return null;
            return Dal.GetByID(id, cnn);
        }

        /// <summary>
        /// Unlike GetAllCodeName, orgId is passed through even when negative.
        /// </summary>
        public Tafsili GetByCode(long codeHesab, int orgId, List<NoeHesab> lstNoe, List<TafsiliRoleType> lstTafsiliRole, SqlConnection cnn)
        {
            if (lstNoe == null)
                lstNoe = new List<NoeHesab>();
            if (lstTafsiliRole == null)
                lstTafsiliRole = new List<TafsiliRoleType>();

            return Dal.GetByCode(codeHesab, orgId, lstNoe, lstTafsiliRole, cnn);
        }

        /// <summary>
        /// Counts matches for the same filters GetByCode takes, with the same null-to-empty
        /// handling.
        /// </summary>
        public int GetCodeCount(long codeHesab, int orgId, List<NoeHesab> lstNoe, List<TafsiliRoleType> lstTafsiliRole, SqlConnection cnn)
        {
            if (lstNoe == null)
                lstNoe = new List<NoeHesab>();
            if (lstTafsiliRole == null)
                lstTafsiliRole = new List<TafsiliRoleType>();
            return Dal.GetCodeCount(codeHesab, orgId, lstNoe, lstTafsiliRole, cnn);
        }
    }
}
