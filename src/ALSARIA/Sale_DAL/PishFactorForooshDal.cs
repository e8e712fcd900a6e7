/*
 * Reads and updates pro-forma sales documents stored as rows of the shared Bargeh table, told
 * apart by their type and status codes. Listing uses a SQL string run through Dapper on a
 * caller-supplied connection, while loading, restoring and converting go through the caller's
 * Entity Framework context. Restore and ConvertToForoosh each save at once, so the caller's
 * context commits any other pending changes along with them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Sale_DAL
{
    using ALSARIA.Entity;
    using ALSARIA.Enums;
    using ALSARIA.Sale_BLL.Models;
    using ALSARIA.EntityView;
    using Utility;
    using Dapper;
    
    public class PishFactorForooshDal : ALSARIA.Trade.Base_BLL.Dal.BargehDal
    {
        public PishFactorForooshDal(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser) { }

        /// <summary>
        /// lstIds must not be null, since Any is called on it; an empty list adds no id filter.
        /// </summary>
        public List<PishFactorForooshView> GetAll(int fcId, int orgId, List<int> lstIds, int sDate, int eDate, SqlConnection cnn)
        {
            // Dapper fills PishFactorForooshView by matching these aliases to property names, so
            // renaming an alias leaves that property at its default. The enum values are written
            // into the SQL as integers.
            string query = "select  " +
                                                " Bar_Code as BargehCode " +
                                                " , Bar_TedadEghlam as TedadEghlam " +
                                                " , Bar_SumKol as SumKol " +
                                                " , Bar_SumTakhfifKala as SumTakhfifKala " +
                                                " , Bar_SumHazineKhadamat as SumHazineKhadamat " +
                                                " , Bar_SumTakhfif as SumTakhfif " +
                                                " , Bar_SumMaliyat as SumMaliyat " +
                                                " , Bar_SumJam as SumJam " +
                                                " , [Bar_TarikhSabt] as TarikhSabt " +
                                                " , [Bar_SaatSabt] as SaatSabt " +
                                                " , Fc.DomTitle as VaziatTitle " +
                                                " , [Org].RootTitle as OrgTitle " +
                                                " , Dom.DomTitle as NoeTitle " +
                                                " , Tafzili.TafsiliTitle as TafsiliTitle " +
                                                " , Tafzili.Her_Code as PeopleCode " +
                                                " from Bargeh where Bargeh.IsDeleted = 0 and Dom_ID_Noe = " + ((int)BargehTypeEnum.PishFactorFroosh).ToString() + " and Dom_ID_Vaziat != " + ((int)BargehStatusEnum.Deleted).ToString();

            // Any value of zero or less skips the filter: fcId 0 lists every period, and orgId 0
            // lists every organisation.
            if (fcId > 0)
                query += " and FC_ID = " + fcId.ToString();
            if (orgId > 0)
                query += " and Item_Org_ID = " + orgId.ToString();
            // A list of 3 and 7 adds "and Bar_ID in (3,7)".
            if (lstIds.Any())
                query += " and Bar_ID in (" + string.Join(",", lstIds) + ") ";
            // Both date bounds are inclusive and optional, so sDate 0 with a positive eDate gives
            // an upper bound only.
            if (sDate > 0)
                query += " and TarikhSabt >= " + sDate.ToString();
            if (eDate > 0)
                query += " and TarikhSabt <= " + eDate.ToString();

            var result = cnn.Query<PishFactorForooshView>(query).ToList();

            return result;
        }

        /// <summary>
        /// Unlike GetAll, this checks neither IsDeleted nor status, so deleted pro-formas are
        /// returned too.
        /// </summary>
        public List<Bargeh> GetAllList(HesabdariDBDataContext db)
        {
            var query = db.Bargehs.Where(x => x.Dom_ID_Noe == (int)BargehTypeEnum.PishFactorFroosh).ToList();
            return query;
        }

        /// <summary>
        /// Returns false when no row has this id; otherwise it sets the status to Open, overwrites
        /// the date, time and user, and saves.
        /// </summary>
        public bool Restore(int id, int tarikh, Int16 saat, int codeKarbar, HesabdariDBDataContext db)
        {
            Bargeh Entity = db.Bargehs.FirstOrDefault(x => x.ID == id);
            if (Entity != null)
            {
                Entity.Dom_ID_Vaziat = (short)BargehStatusEnum.Open;
                Entity.TarikhSabt = tarikh;
                Entity.SaatSabt = saat;
                Entity.Kar_ID = codeKarbar;
                db.SaveChanges();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Only the id, code, user, date, time and status are read from Entity. Setting the type to
        /// Foroosh drops the row from both lists above.
        /// </summary>
        public bool ConvertToForoosh(Bargeh Entity, HesabdariDBDataContext db)
        {
            Bargeh delEntity = db.Bargehs.FirstOrDefault(x => x.ID == Entity.ID);
            if (delEntity == null)
            {
                return false;
            }
            else
            {
                delEntity.Code = Entity.Code;
                delEntity.Kar_ID = Entity.Kar_ID;
                delEntity.TarikhSabt = Entity.TarikhSabt;
                delEntity.SaatSabt = Entity.SaatSabt;
                delEntity.Dom_ID_Vaziat = Entity.Dom_ID_Vaziat;
                delEntity.Dom_ID_Noe = (short)BargehTypeEnum.Foroosh;
                db.SaveChanges();
                return true;
            }
        }
    }
}
