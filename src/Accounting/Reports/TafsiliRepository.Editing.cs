/*
 * Data-access helpers for Tafsili records that run against a caller-supplied
 * HesabdariDBDataContext: lookups, add, field updates, code change, delete, and next-ID
 * calculation. Each write method calls SaveChanges itself, so changes are stored before the method
 * returns. BuildFormulReport returns text listing the product formulas whose detail lines
 * reference a given Taf_ID.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ALSARIA.Enums;

namespace Accounting.Reports
{
    internal partial class TafsiliRepository : BaseClass<Tafsili>
    {
        public StringBuilder BuildFormulReport(long Taf_ID, HesabdariDBDataContext _dbc)
        {


            StringBuilder _sb = new StringBuilder();
            // The join gives one row per matching detail line, not per formula, so a formula with
            // two detail lines for this Taf_ID is listed twice. Only the formula header (pf) is
            // kept.
            var Kala_ID = (from pf in _dbc.ProductFormuls.AsNoTracking()
                           join pfd in _dbc.ProductFormulDetails.AsNoTracking() on pf.ID equals pfd.For_ID
                           where pfd.Taf_ID == Taf_ID
                           select new {pf}).ToList();


            if (Kala_ID.Count() > 0)
            {
                // With no matches the builder comes back empty; otherwise each row adds a dashed
                // separator line, then a line with the formula Code.
                foreach (var item in Kala_ID)
                {
                    _sb.Append("-------");
                    _sb.Append(Environment.NewLine);
                    _sb.Append("کالای دارای ترکیب به شماره: " + item.pf.Code.ToString());
                    _sb.Append(Environment.NewLine);
                }
            }

            return _sb;




        }

        public StringBuilder CreateEmptyReport(long Taf_ID, HesabdariDBDataContext _dbc)
        {


            StringBuilder _sb = new StringBuilder();


            return _sb;




        }

        public List<Tafsili> GetTafsilisByIds(List<long> IDs, HesabdariDBDataContext _dbc)
        {
            // IDs.Contains is sent to the database as an IN filter, so an empty list gives an
            // empty result. Rows are read with AsNoTracking, so editing them does not change what
            // SaveChanges writes.
            return (from q in _dbc.Tafsilis.AsNoTracking()
                    where IDs.Contains(q.ID)
                    select q).ToList();
        }


        public bool UpdateLatestActivityTafsilis(int Noe_ID, int Sal, List<long> TafsiliIDs, ALSARIA.Entity.HesabdariDBDataContext _dbContext)
        {


            return true;
        }


        public bool AddTafsili(Tafsili _model, ALSARIA.Entity.HesabdariDBDataContext _dbContext)
        {
            _dbContext.Tafsilis.Add(_model);
            _dbContext.SaveChanges();

            return true;
        }


        public bool UpdateTafsili(Tafsili _model, ALSARIA.Entity.HesabdariDBDataContext _dbContext)
        {
            // Only the fields assigned below are copied onto the tracked row; every other column
            // keeps its stored value.
            var _q = _dbContext.Tafsilis.FirstOrDefault(q => q.ID == _model.ID);

            _q.Code = _model.Code;
            _q.Title = _model.Title;
            _q.Dom_ID_Noe = _model.Dom_ID_Noe;
            _q.MojoodiAvalDore = _model.MojoodiAvalDore;
            _q.Pro_ID_VahedMali = _model.Pro_ID_VahedMali;
            _q.AI_ID = _model.AI_ID;
            _q.AI_ID_Document = _model.AI_ID_Document;
            _q.AI_ID_DocumentPardakhtani = _model.AI_ID_DocumentPardakhtani;
            _q.SatheGheymatForoosh = _model.SatheGheymatForoosh;
            _q.CreditLimitPrice = _model.CreditLimitPrice;

            _dbContext.SaveChanges();

            return true;
        }


        public bool UpdateTafsiliCode(Int64 ID, Int64 Code, ALSARIA.Entity.HesabdariDBDataContext _dbContext)
        {
            var _q = _dbContext.Tafsilis.FirstOrDefault(q => q.ID == ID);

            _q.Code = Code;
            _dbContext.SaveChanges();

            return true;
        }


        public bool DeleteTafsili(Int64 ID, ALSARIA.Entity.HesabdariDBDataContext _dbContext)
        {
            // Property and role rows for this ID are removed before the Tafsili row itself. Each
            // step is saved on its own.
            _dbContext.TafsiliProperties.RemoveRange(_dbContext.TafsiliProperties.Where(q => q.Taf_ID == ID));
            _dbContext.SaveChanges();

            _dbContext.TafsiliRoles.RemoveRange(_dbContext.TafsiliRoles.Where(q => q.Taf_ID == ID));
            _dbContext.SaveChanges();

            _dbContext.Tafsilis.Remove(_dbContext.Tafsilis.FirstOrDefault(q => q.ID == ID));
            _dbContext.SaveChanges();

            return true;
        }

        public Int64 GetNextTafsiliId(ALSARIA.Entity.HesabdariDBDataContext _dbContext)
        {
            // An empty table gives 1; otherwise the result is the highest ID plus one, e.g. IDs 3,
            // 7, 12 give 13, and gaps are not reused.
            if (!_dbContext.Tafsilis.AsNoTracking().Any())
                return 1;

            return _dbContext.Tafsilis.AsNoTracking().Max(q => q.ID) + 1;
        }

    }
}
