#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Utility;
using LR2R4SSdy9QPTBC09f;

using Microsoft.EntityFrameworkCore;

#endregion

namespace Reports.CombinatorySubsidiary
{
    internal class CombinatorySubsidiaryReportQuery
    {
        #region BuildQuery

        private static string EscapeSqlText(object value)
        {
            return (Convert.ToString(value) ?? "").Replace("'", "''");
        }

        private string BuildWhere(CombinatorySubsidaryFilter filter, string selectQuery)
        {
            string where = string.Format(StringTable.BPyFDeIaO7(8904), selectQuery);


            if (filter.lstFc.Any())
            {
                where += StringTable.BPyFDeIaO7(10018) + string.Join(StringTable.BPyFDeIaO7(5876), filter.lstFc) + StringTable.BPyFDeIaO7(5882);
            }

            if (filter.lstOrg.Any())
            {
                where += StringTable.BPyFDeIaO7(5812) + string.Join(StringTable.BPyFDeIaO7(5876), filter.lstOrg) + StringTable.BPyFDeIaO7(5882);
            }


            if (filter.IsFilterDateTime)
            {
                where += StringTable.BPyFDeIaO7(5940) + filter.DateTimeFrom + StringTable.BPyFDeIaO7(5982) + filter.DateTimeTo;
            }

            if (filter.IsFilterVouCode)
            {
                where += StringTable.BPyFDeIaO7(10060) + filter.VouCodeFrom + StringTable.BPyFDeIaO7(10098) + filter.VouCodeTo;
            }

            if (filter.lstVaziat.Any())
            {
                where += StringTable.BPyFDeIaO7(10136) + string.Join(StringTable.BPyFDeIaO7(5876), filter.lstVaziat) + StringTable.BPyFDeIaO7(5882);
            }

            if (filter.lstNoe.Any())
            {
                where += StringTable.BPyFDeIaO7(5888) + string.Join(StringTable.BPyFDeIaO7(5876), filter.lstNoe) + StringTable.BPyFDeIaO7(5882);
            }


            if (filter.lstMarjaAkhz.Any())
            {
                where += StringTable.BPyFDeIaO7(10194) + string.Join(StringTable.BPyFDeIaO7(5876), filter.lstMarjaAkhz) + StringTable.BPyFDeIaO7(5882);
            }

            if (filter.lstUser.Any())
            {
                where += StringTable.BPyFDeIaO7(10250) + string.Join(StringTable.BPyFDeIaO7(5876), filter.lstUser) + StringTable.BPyFDeIaO7(5882);
            }

            //--account filters

            if (filter.lstNoeHesab.Any())
            {
                where += StringTable.BPyFDeIaO7(10302) + string.Join(StringTable.BPyFDeIaO7(5876), filter.lstNoeHesab) + StringTable.BPyFDeIaO7(5882);
            }

            if (filter.lstGroohHesab.Any())
            {
                where += StringTable.BPyFDeIaO7(10350) + string.Join(StringTable.BPyFDeIaO7(5876), filter.lstGroohHesab) + StringTable.BPyFDeIaO7(5882);
            }


            if (filter.AccountFilter.IsKolSelect)
            {
                if (filter.AccountFilter.lstSelectedKol.Any())
                {
                    where += StringTable.BPyFDeIaO7(10382) + string.Join(StringTable.BPyFDeIaO7(5876), filter.AccountFilter.lstSelectedKol) + StringTable.BPyFDeIaO7(5882);
                }
            }
            else
            {
                if (Types.ToInt(filter.AccountFilter.KolAz) > 0)
                {
                    where += StringTable.BPyFDeIaO7(10418) + EscapeSqlText(filter.AccountFilter.KolAz) + StringTable.BPyFDeIaO7(10458);
                }

                if (Types.ToInt(filter.AccountFilter.KolEla) > 0)
                {
                    where += StringTable.BPyFDeIaO7(10466) + EscapeSqlText(filter.AccountFilter.KolEla) + StringTable.BPyFDeIaO7(10458);
                }
            }

            if (filter.AccountFilter.IsMoinSelect)
            {
                if (filter.AccountFilter.lstSelectedMoin.Any())
                {
                    where += StringTable.BPyFDeIaO7(10506) + string.Join(StringTable.BPyFDeIaO7(5876), filter.AccountFilter.lstSelectedMoin) + StringTable.BPyFDeIaO7(5882);
                }
            }
            else
            {
                if (Types.ToInt(filter.AccountFilter.MoinAz) > 0)
                {
                    where += StringTable.BPyFDeIaO7(10542) + EscapeSqlText(filter.AccountFilter.MoinAz) + StringTable.BPyFDeIaO7(10458);
                }

                if (Types.ToInt(filter.AccountFilter.MoinEla) > 0)
                {
                    where += StringTable.BPyFDeIaO7(10582) + EscapeSqlText(filter.AccountFilter.MoinEla) + StringTable.BPyFDeIaO7(10458);
                }
            }


            if (filter.AccountFilter.IsTaf1Select)
            {
                if (filter.AccountFilter.lstSelectedTaf1.Any())
                {
                    where += StringTable.BPyFDeIaO7(10622) + string.Join(StringTable.BPyFDeIaO7(5876), filter.AccountFilter.lstSelectedTaf1) + StringTable.BPyFDeIaO7(5882);
                }
            }
            else
            {
                if (Types.ToInt(filter.AccountFilter.Taf1Az) > 0)
                {
                    where += StringTable.BPyFDeIaO7(10658) + EscapeSqlText(filter.AccountFilter.Taf1Az) + StringTable.BPyFDeIaO7(10458);
                }

                if (Types.ToInt(filter.AccountFilter.Taf1Ela) > 0)
                {
                    where += StringTable.BPyFDeIaO7(10698) + EscapeSqlText(filter.AccountFilter.Taf1Ela) + StringTable.BPyFDeIaO7(10458);
                }
            }

            if (filter.AccountFilter.IsTaf2Select)
            {
                if (filter.AccountFilter.lstSelectedTaf2.Any())
                {
                    where += StringTable.BPyFDeIaO7(10738) + string.Join(StringTable.BPyFDeIaO7(5876), filter.AccountFilter.lstSelectedTaf2) + StringTable.BPyFDeIaO7(5882);
                }
            }
            else
            {
                if (Types.ToInt(filter.AccountFilter.Taf2Az) > 0)
                {
                    where += StringTable.BPyFDeIaO7(10774) + EscapeSqlText(filter.AccountFilter.Taf2Az) + StringTable.BPyFDeIaO7(10458);
                }

                if (Types.ToInt(filter.AccountFilter.Taf2Ela) > 0)
                {
                    where += StringTable.BPyFDeIaO7(10814) + EscapeSqlText(filter.AccountFilter.Taf2Ela) + StringTable.BPyFDeIaO7(10458);
                }
            }

            if (filter.AccountFilter.IsTaf3Select)
            {
                if (filter.AccountFilter.lstSelectedTaf3.Any())
                {
                    where += StringTable.BPyFDeIaO7(10854) + string.Join(StringTable.BPyFDeIaO7(5876), filter.AccountFilter.lstSelectedTaf3) + StringTable.BPyFDeIaO7(5882);
                }
            }
            else
            {
                if (Types.ToInt(filter.AccountFilter.Taf3Az) > 0)
                {
                    where += StringTable.BPyFDeIaO7(10890) + EscapeSqlText(filter.AccountFilter.Taf3Az) + StringTable.BPyFDeIaO7(10458);
                }

                if (Types.ToInt(filter.AccountFilter.Taf3Ela) > 0)
                {
                    where += StringTable.BPyFDeIaO7(10930) + EscapeSqlText(filter.AccountFilter.Taf3Ela) + StringTable.BPyFDeIaO7(10458);
                }
            }

            if (filter.AccountFilter.IsTaf4Select)
            {
                if (filter.AccountFilter.lstSelectedTaf4.Any())
                {
                    where += StringTable.BPyFDeIaO7(10970) + string.Join(StringTable.BPyFDeIaO7(5876), filter.AccountFilter.lstSelectedTaf4) + StringTable.BPyFDeIaO7(5882);
                }
            }
            else
            {
                if (Types.ToInt(filter.AccountFilter.Taf4Az) > 0)
                {
                    where += StringTable.BPyFDeIaO7(11006) + EscapeSqlText(filter.AccountFilter.Taf4Az) + StringTable.BPyFDeIaO7(10458);
                }

                if (Types.ToInt(filter.AccountFilter.Taf4Ela) > 0)
                {
                    where += StringTable.BPyFDeIaO7(11046) + EscapeSqlText(filter.AccountFilter.Taf4Ela) + StringTable.BPyFDeIaO7(10458);
                }
            }

            return where;
        }

        #endregion

        #region GetReport

        public List<CombinatorySubsidaryTafsiliView> GetSubsidiaryTafsiliRows(CombinatorySubsidaryFilter filter,
            HesabdariDBDataContext db)
        {
            string query = StringTable.BPyFDeIaO7(11086);

            string where = BuildWhere(filter, query) + StringTable.BPyFDeIaO7(8104);

            List<CombinatorySubsidaryTafsiliView> lst = db.ExecuteQuery<CombinatorySubsidaryTafsiliView>(where);
            return lst;
        }

        public List<CombinatorySubsidaryGroupView> GetSubsidiaryGroupRows(CombinatorySubsidaryFilter filter,
            HesabdariDBDataContext db)
        {
            string hasabdariProfileFilter = "";
            if (filter.AccountFilter.SelectedDescription == NoeAccountItem.Kol)
            {
                hasabdariProfileFilter = StringTable.BPyFDeIaO7(11738);
            }

            if (filter.AccountFilter.SelectedDescription == NoeAccountItem.Moein)
            {
                hasabdariProfileFilter = StringTable.BPyFDeIaO7(11760);
            }

            if (filter.AccountFilter.SelectedDescription == NoeAccountItem.Taf1)
            {
                hasabdariProfileFilter = StringTable.BPyFDeIaO7(11782);
            }

            if (filter.AccountFilter.SelectedDescription == NoeAccountItem.Taf2)
            {
                hasabdariProfileFilter = StringTable.BPyFDeIaO7(11804);
            }

            if (filter.AccountFilter.SelectedDescription == NoeAccountItem.Taf3)
            {
                hasabdariProfileFilter = StringTable.BPyFDeIaO7(11826);
            }

            if (filter.AccountFilter.SelectedDescription == NoeAccountItem.Taf4)
            {
                hasabdariProfileFilter = StringTable.BPyFDeIaO7(11848);
            }

            string selectQuery = string.Format(
                StringTable.BPyFDeIaO7(11870),
                filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Kol))
                    ? StringTable.BPyFDeIaO7(12260)
                    : StringTable.BPyFDeIaO7(12252),
                filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Moein))
                    ? StringTable.BPyFDeIaO7(12280)
                    : StringTable.BPyFDeIaO7(12252),
                filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf1))
                    ? StringTable.BPyFDeIaO7(12300)
                    : StringTable.BPyFDeIaO7(12252),
                filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf2))
                    ? StringTable.BPyFDeIaO7(12320)
                    : StringTable.BPyFDeIaO7(12252),
                filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf3))
                    ? StringTable.BPyFDeIaO7(12340)
                    : StringTable.BPyFDeIaO7(12252),
                filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf4))
                    ? StringTable.BPyFDeIaO7(12360)
                    : StringTable.BPyFDeIaO7(12252), hasabdariProfileFilter);

            string groupby = "";
            if (filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Kol)))
            {
                groupby = StringTable.BPyFDeIaO7(12380);
            }

            if (filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Moein)))
            {
                groupby += (groupby.Trim().Length > 0 ? StringTable.BPyFDeIaO7(5876) : "") +
                           StringTable.BPyFDeIaO7(12404);
            }

            if (filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf1)))
            {
                groupby += (groupby.Trim().Length > 0 ? StringTable.BPyFDeIaO7(5876) : "") +
                           StringTable.BPyFDeIaO7(12428);
            }

            if (filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf2)))
            {
                groupby += (groupby.Trim().Length > 0 ? StringTable.BPyFDeIaO7(5876) : "") +
                           StringTable.BPyFDeIaO7(12452);
            }

            if (filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf3)))
            {
                groupby += (groupby.Trim().Length > 0 ? StringTable.BPyFDeIaO7(5876) : "") +
                           StringTable.BPyFDeIaO7(12476);
            }

            if (filter.AccountFilter.lstGrouping.Any(aa => aa.Equals(NoeAccountItem.Taf4)))
            {
                groupby += (groupby.Trim().Length > 0 ? StringTable.BPyFDeIaO7(5876) : "") +
                           StringTable.BPyFDeIaO7(12500);
            }


            groupby += (groupby.Trim().Length > 0 ? StringTable.BPyFDeIaO7(5876) : "") +
                       hasabdariProfileFilter;


            string query = BuildWhere(filter, selectQuery);

            query += Environment.NewLine +
                     StringTable.BPyFDeIaO7(12524) + groupby +
                     StringTable.BPyFDeIaO7(12548) +
                     hasabdariProfileFilter;

            List<CombinatorySubsidaryGroupView> lst =
                db.ExecuteQuery<CombinatorySubsidaryGroupView>(
                    query);
            return lst;
        }

        #endregion
    }
}
