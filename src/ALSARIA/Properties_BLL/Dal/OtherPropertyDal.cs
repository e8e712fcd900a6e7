/*
 * Reads and writes rows of the OtherProperties table, mostly within one kind, where a row belongs
 * to kind noe when its Dom_ID equals the enum's integer value. Every method works on the context
 * the caller passes and leaves it open. The reads use AsNoTracking, so the rows they return are
 * not tracked by that context and changing them saves nothing. UpdateSystemTitle reads its row
 * tracked so that SaveChanges writes the new value. Single-row lookups return null when nothing
 * matches, and list lookups return an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Properties_BLL.Models;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Common_BLL.KindPropertyRepository;

namespace ALSARIA.Properties_BLL.Dal;

/// <summary>
/// Data layer of OtherPropertyBll under the names the BLL calls. Its kind-scoped members stand in
/// the global OtherPropertyRepository of Common_BLL (135); the others read and write the same
/// OtherProperties table.
/// </summary>
internal class OtherPropertyDal : OtherPropertyRepository
{
    /// <summary>
    /// Each of these one-line members hands its arguments, including the caller's context, to the
    /// inherited method and returns that result unchanged.
    /// </summary>
    public bool Add(OtherProperty entity, HesabdariDBDataContext db) => AddProperty(entity, db);

    public bool Update(OtherProperty entity, HesabdariDBDataContext db) => UpdateProperty(entity, db);

    public bool Delete(int id, HesabdariDBDataContext db) => DeleteById(id, db);

    public bool Exists(int id, HesabdariDBDataContext db) => ExistsById(id, db);

    public int FindFreeID(HesabdariDBDataContext db) => GetNextId(db);

    public int FindFreeCode(NoeRadifProperties noe, HesabdariDBDataContext db) => GetNextCode(noe, db);

    public bool ExistsCode(int idExpect, int code, NoeRadifProperties noe, HesabdariDBDataContext db) => IsCodeDuplicate(idExpect, code, noe, db);

    public OtherProperty GetByID(int id, HesabdariDBDataContext db) => GetById(id, db);

    public OtherProperty GetByCode(int code, NoeRadifProperties noe, HesabdariDBDataContext db) => GetByCodeAndType(code, noe, db);

    public List<OtherProperty> GetAll(NoeRadifProperties noe, HesabdariDBDataContext db) => GetByType(noe, db);

    public List<OtherProperty> GetByDom_ID(int dom_ID, HesabdariDBDataContext db) => GetByDomId(dom_ID, db);

    public List<IDCodeTitleView> GetCodeTitleView(NoeRadifProperties noe, HesabdariDBDataContext db) => GetViewsByType(noe, db);

    public List<IDCodeTitleView> GetCodeTitleViewActive(NoeRadifProperties noe, HesabdariDBDataContext db) => GetViewsByTypeAndStatus(noe, db);

    public OtherProperty GetByTaf_ID(long tafId, HesabdariDBDataContext db)
    {
        // This lookup is not limited to a kind: it returns the first row of any kind with this
        // Taf_ID, and the query sets no order for choosing among several matches.
        return db.OtherProperties.AsNoTracking().FirstOrDefault(a => a.Taf_ID == tafId);
    }

    public bool ExistsName(int idExpect, string name, NoeRadifProperties noe, HesabdariDBDataContext db)
    {
        // The row with ID idExpect is left out so that an edited row is not reported as its own
        // duplicate; for example, if only row 5 has name A, idExpect 5 gives false and idExpect 0
        // gives true.
        return db.OtherProperties.AsNoTracking().Any(a => a.Dom_ID == (int)noe && a.ID != idExpect && a.Name == name);
    }

    public bool ExistsTitle(int idExpect, string title, NoeRadifProperties noe, HesabdariDBDataContext db)
    {
        return db.OtherProperties.AsNoTracking().Any(a => a.Dom_ID == (int)noe && a.ID != idExpect && a.Title == title);
    }

    public OtherProperty GetByName(string name, NoeRadifProperties noe, HesabdariDBDataContext db)
    {
        return db.OtherProperties.AsNoTracking().FirstOrDefault(a => a.Dom_ID == (int)noe && a.Name == name);
    }

    public OtherProperty GetByNameLowerChar(string name, NoeRadifProperties noe, HesabdariDBDataContext db)
    {
        // A null name is compared as an empty string, and both sides are lowered, so a different
        // case still matches, as with Blue and BLUE.
        var lower = (name ?? "").ToLower();
        return db.OtherProperties.AsNoTracking().FirstOrDefault(a => a.Dom_ID == (int)noe && a.Name.ToLower() == lower);
    }

    public OtherProperty GetByTitle(string title, NoeRadifProperties noe, HesabdariDBDataContext db)
    {
        return db.OtherProperties.AsNoTracking().FirstOrDefault(a => a.Dom_ID == (int)noe && a.Title == title);
    }

    public OtherProperty GetByTitleLowerChar(string title, NoeRadifProperties noe, HesabdariDBDataContext db)
    {
        var lower = (title ?? "").ToLower();
        return db.OtherProperties.AsNoTracking().FirstOrDefault(a => a.Dom_ID == (int)noe && a.Title.ToLower() == lower);
    }

    public List<OtherProperty> GetByPro_ID(int proId, NoeRadifProperties noe, HesabdariDBDataContext db)
    {
        return db.OtherProperties.AsNoTracking().Where(a => a.Dom_ID == (int)noe && a.Pro_ID == proId).ToList();
    }

    public List<OtherProperty> GetByPro_ID_Parent(int proIdParent, NoeRadifProperties noe, HesabdariDBDataContext db)
    {
        return db.OtherProperties.AsNoTracking().Where(a => a.Dom_ID == (int)noe && a.Pro_ID_Parent == proIdParent).ToList();
    }

    /// <summary>
    /// A missing parent (Pro_ID null) is mapped to 0.
    /// </summary>
    public List<OtherPropertyTreeView> GetListViewTree(NoeRadifProperties noe, HesabdariDBDataContext db)
    {
        // Only these four columns are read from the database, not whole rows.
        return db.OtherProperties.AsNoTracking().Where(a => a.Dom_ID == (int)noe)
            .Select(a => new OtherPropertyTreeView { ID = a.ID, Pro_ID = a.Pro_ID ?? 0, Code = a.Code, Title = a.Title }).ToList();
    }

    public bool UpdateSystemTitle(int id, string systemTitle, HesabdariDBDataContext db)
    {
        // The row is searched by ID alone and with tracking, so it is found whatever its kind, and
        // the assignment below is saved.
        var current = db.OtherProperties.FirstOrDefault(a => a.ID == id);
        // A missing ID returns false without calling SaveChanges.
        if (current == null)
            return false;
        current.SystemTitle = systemTitle;
        db.SaveChanges();
        return true;
    }

    public int Count(NoeRadifProperties noe, HesabdariDBDataContext db)
    {
        // Counts every row whose Dom_ID matches, with no other filter.
        return db.OtherProperties.AsNoTracking().Count(a => a.Dom_ID == (int)noe);
    }
}
