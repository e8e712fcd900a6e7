/*
 * Reads and writes SanadFormat rows and their SanadFormatDetail rows through a
 * HesabdariDBDataContext that the caller passes in. Each write method calls SaveChanges itself, so
 * every call is saved on its own, and each returns true once it completes. Updates load the
 * tracked entity through GetFormatById, copy values onto it and then save. GetFormatByGuid returns
 * an untracked copy instead.
 */
namespace VoucherTemplates
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ALSARIA.Entity;
    using ALSARIA.Utility;

    using System.Runtime.InteropServices;
    using ALSARIA.Finance.VoucherTemplate_BLL.Models;
    using ALSARIA.Enums;
    using System.Data;
    using Microsoft.EntityFrameworkCore;

    class SanadFormatRepository
    {
        public bool AddFormat(SanadFormat model, HesabdariDBDataContext hesabdariDB)
        {
            hesabdariDB.SanadFormats.Add(model);
            hesabdariDB.SaveChanges();
            return true;
        }
        /// <summary>
        /// Copies each listed field onto the entity loaded by GetFormatById, so the context's
        /// change tracking turns these assignments into an update when SaveChanges runs; fields not
        /// listed keep their stored values.
        /// </summary>
        public bool UpdateFormat(SanadFormat model, HesabdariDBDataContext hesabdariDB)
        {
            var pattern = this.GetFormatById(model.ID, hesabdariDB);
            pattern.Dom_ID = model.Dom_ID;
            pattern.Dom_ID_Status = model.Dom_ID_Status;
            pattern.Dom_ID_RowType = model.Dom_ID_RowType;
            pattern.Title = model.Title;
            pattern.UserParameter = model.UserParameter;
            pattern.Guid = model.Guid;
            pattern.TarikhSabt = model.TarikhSabt;
            pattern.SaatSabt = model.SaatSabt;
            // Replaces the loaded detail collection with the model's collection; the Include in
            // GetFormatById is what loads the existing details before this assignment.
            pattern.SanadFormatDetails = model.SanadFormatDetails;
            hesabdariDB.SaveChanges();
            return true;
        }
        public bool DeleteFormat(int id, HesabdariDBDataContext hesabdariDB)
        {
            hesabdariDB.SanadFormats.Remove(hesabdariDB.SanadFormats.FirstOrDefault(r => r.ID == id));
            hesabdariDB.SaveChanges();
            return true;
        }
        public List<SanadFormat> GetAllFormats(HesabdariDBDataContext hesabdariDB)
        {
            var query = hesabdariDB.SanadFormats.ToList();
            return query;
        }
        public List<int> GetFormatIds(HesabdariDBDataContext hesabdariDB)
        {
            var query = hesabdariDB.SanadFormats.Select(r => r.ID).ToList();
            return query;
        }
        public List<PatternView> GetPatternViews(SanadFormatRowType type, SanadPatternType patternType, HesabdariDBDataContext hesabdariDB)
        {
            int intType = (int)type;
            int intPatternType = (int)patternType;
            // Keeps only formats that match the pattern type and row type and whose status value
            // is 455, and projects just ID, Title and Guid into PatternView.
            var query = hesabdariDB.SanadFormats.Where(r => r.Dom_ID == (int)intPatternType && r.Dom_ID_RowType == (int)intType && r.Dom_ID_Status == 455).Select(r => new PatternView
            {
                ID = r.ID,
                Title = r.Title,
                Guid = r.Guid,
            }).ToList();

            return query;
        }
        public List<SanadFormatDetail> GetDetailsByFormatId(int sanad_format_id, HesabdariDBDataContext hesabdariDB)
        {
            var query = hesabdariDB.SanadFormatDetails.Where(r => r.SF_ID == sanad_format_id).ToList();
            return query;
        }
        /// <summary>
        /// Returns 1 when there are no formats, otherwise the largest ID plus one, so IDs 3 and 7
        /// give 8; IDs freed by deletes are not reused.
        /// </summary>
        public int GetNextFormatId(HesabdariDBDataContext hesabdariDB)
        {
            if (!hesabdariDB.SanadFormats.Any())
                return 1;

            var SFID = hesabdariDB.SanadFormats.Max(x => x.ID) + 1;
            return SFID;
        }
        public bool DeleteDetailsByFormatId(int id, HesabdariDBDataContext hesabdariDB)
        {
            // Removes every detail whose SF_ID matches in a single save; if none match, nothing is
            // removed.
            hesabdariDB.SanadFormatDetails.RemoveRange(hesabdariDB.SanadFormatDetails.Where(r => r.SF_ID == id));
            hesabdariDB.SaveChanges();
            return true;
        }
        public SanadFormat GetFormatById(int id, HesabdariDBDataContext hesabdariDB)
        {
            return hesabdariDB.SanadFormats.Where(x => x.ID == id)
            .Include(x => x.SanadFormatDetails)
            .FirstOrDefault();
        }
        /// <summary>
        /// AsNoTracking means edits to the returned object are not saved by this context; updates
        /// should go through GetFormatById.
        /// </summary>
        public SanadFormat GetFormatByGuid(string pattern_guid, HesabdariDBDataContext hesabdariDB)
        {
            return hesabdariDB.SanadFormats
               .Where(x => x.Guid == pattern_guid)
               .AsNoTracking()
               .FirstOrDefault();
        }
        /// <summary>
        /// Reuses GetFormatById so the loaded entity is tracked, and only UserParameter is changed
        /// before saving.
        /// </summary>
        public bool UpdateUserParameter(int id, string user_parameter, HesabdariDBDataContext hesabdariDB)
        {
            var pattern = this.GetFormatById(id, hesabdariDB);
            pattern.UserParameter = user_parameter;
            hesabdariDB.SaveChanges();
            return true;
        }
        /// <summary>
        /// Filters on Dom_ID alone, unlike GetPatternViews, so formats of every status and row type
        /// are included.
        /// </summary>
        public List<string> GetGuidsByDomId(int domain_id, HesabdariDBDataContext hesabdariDB)
        {
            var list = hesabdariDB.SanadFormats.Where(x => x.Dom_ID == domain_id).Select(x => x.Guid).ToList();
            return list;
        }
    }
}
