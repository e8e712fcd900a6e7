/*
 * Looks up Tafsili records by code in two ways: Dapper queries on an open SqlConnection, with SQL
 * text taken from CommonStrings entries and filled in from the arguments, and EF Core queries on
 * HesabdariDBDataContext. The lookups return the first match or null and change no data.
 * UpdateLastActivity is the one method that writes, saving a new TarikhAkharinFaaliat through the
 * context it is given.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace Accounting.Reports
{
    using ResourceStrings;
    using Dapper;
    using ALSARIA.Entity;
    using ALSARIA.Enums;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text;

    internal partial class TafsiliRepository : BaseClass<Tafsili>
    {
        public Tafsili GetByCodeAndType(long IDTafsili, NoeHesab noeHesab, int GroupTafsiliID, SqlConnection conn)
        {
            string query = "";

            // Any nonzero GroupTafsiliID, negative ones included, picks a template by NoeHesab
            // that also takes the group. Zero uses a single template that takes only the code and
            // the type.
            if (GroupTafsiliID != 0)
            {
                switch (noeHesab)
                {
                    case NoeHesab.Customer_DL:
                    case NoeHesab.Suppliers_Personel:
                    case NoeHesab.Treasury:
                        query = string.Format(CommonStrings.Get(13622), IDTafsili, (int)noeHesab, GroupTafsiliID);
                        return conn.QueryFirstOrDefault<Tafsili>(query);
                    case NoeHesab.Estimate_Receivables:
                        query = string.Format(CommonStrings.Get(13920), IDTafsili, (int)noeHesab, GroupTafsiliID);
                        return conn.QueryFirstOrDefault<Tafsili>(query);
                    case NoeHesab.Estimate_Payables:
                        query = string.Format(CommonStrings.Get(14210), IDTafsili, (int)noeHesab, GroupTafsiliID);
                        return conn.QueryFirstOrDefault<Tafsili>(query);
                    case NoeHesab.Purchase_POS:
                        query = string.Format(CommonStrings.Get(14496), IDTafsili, (int)noeHesab, GroupTafsiliID);
                        return conn.QueryFirstOrDefault<Tafsili>(query);
                    // NoeHesab values outside the cases above reach the null return, but only when
                    // a group was given.
                    default:
                        break;
                }
            }
            else
            {
                query = string.Format(CommonStrings.Get(13500), IDTafsili, (int)noeHesab);
                return conn.QueryFirstOrDefault<Tafsili>(query);
            }

            return null;
        }

        public Tafsili FindFirstMatching(long IDTafsili, List<int> Noe_Tafsilis, int GroupTafsiliID, HesabdariDBDataContext con)
        {
            // An empty type list removes the type filter, so any type matches. A GroupTafsiliID of
            // zero or less likewise accepts any Pro_ID_VahedMali.
            if (Noe_Tafsilis.Any())
            {
                return con.Tafsilis.AsNoTracking().FirstOrDefault(p => p.Code == IDTafsili && Noe_Tafsilis.Contains((int)p.Dom_ID_Noe) && (GroupTafsiliID <= 0 || p.Pro_ID_VahedMali == GroupTafsiliID));
            }
            return con.Tafsilis.AsNoTracking().FirstOrDefault(p => p.Code == IDTafsili && (GroupTafsiliID <= 0 || p.Pro_ID_VahedMali == GroupTafsiliID));
        }
        public Tafsili QueryFirstByFilters(long IDTafsili, List<int> Noe_Tafsilis, int GroupTafsiliID, SqlConnection conn)
        {
            string query = "";
            // Filters are added after the base query in a fixed order. For types [1, 2] and group
            // 5, the type list is joined with the CommonStrings 10260 separator and wrapped in its
            // fragments, then the group clause and 5 are appended.
            query = string.Format(CommonStrings.Get(14772), IDTafsili);

            if (Noe_Tafsilis.Any())
            {
                query += CommonStrings.Get(14854) + string.Join(CommonStrings.Get(10260), Noe_Tafsilis) + CommonStrings.Get(14898);
            }
            if (GroupTafsiliID > 0)
            {
                query += CommonStrings.Get(14906) + GroupTafsiliID.ToString();
            }

            return conn.QueryFirstOrDefault<Tafsili>(query);
        }

        public bool UpdateLastActivity(long tafsiliId, int lastActivityDate, HesabdariDBDataContext con)
        {
            // This query tracks the entity, unlike the lookups above, so the change made below is
            // seen by SaveChanges. It returns false when no row has this ID.
            Tafsili oTaf = con.Tafsilis.FirstOrDefault(p => p.ID == tafsiliId);
            if (oTaf == null) return false;

            oTaf.TarikhAkharinFaaliat = lastActivityDate;
            // SaveChanges also commits any other pending changes already on the same context.
            con.SaveChanges();

            return true;
        }
        public StringBuilder BuildEmptyReportOne(long IDTafsili, HesabdariDBDataContext con)
        {
            StringBuilder strError = new StringBuilder();
            return strError;
        }

        public StringBuilder BuildEmptyReportTwo(long CodeTafsili, HesabdariDBDataContext con)
        {
            StringBuilder strtxt = new StringBuilder();
            return strtxt;
        }
    }
}
