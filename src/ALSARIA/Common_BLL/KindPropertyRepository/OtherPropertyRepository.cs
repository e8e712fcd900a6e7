/*
 * Reads and writes rows of the OtherProperties table, with the caller supplying the data access:
 * most methods use an EF Core HesabdariDBDataContext, and those ending in Sql run parameterized
 * queries through Dapper on a SqlConnection. Rows are grouped by Dom_ID, which the typed methods
 * take as a NoeRadifProperties value and compare by its integer value. Reads use AsNoTracking, so
 * the entities they return are detached from the context. Writes call SaveChanges before
 * returning. The repository never disposes the context or connection it is given.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;

// Kept out of the global namespace, where it hid the repositories that other BLLs import by `using`.
namespace ALSARIA.Common_BLL.KindPropertyRepository;


internal class OtherPropertyRepository
{
    /// <summary>
    /// Returns every row in the group as a detached list, which is empty when the group has none.
    /// </summary>
    public List<OtherProperty> GetByDomId(int Dom_ID, HesabdariDBDataContext MyContext)
    {
        return MyContext.OtherProperties.AsNoTracking().Where(current => current.Dom_ID == Dom_ID).ToList();
    }

    /// <summary>
    /// Runs the same filter as GetByDomId; Dapper maps the columns to OtherProperty properties by
    /// name.
    /// </summary>
    public List<OtherProperty> GetByDomIdSql(int Dom_ID, SqlConnection MyConnection)
    {
        var q = "Select * from OtherProperty where Dom_ID=@Dom_ID";
        return MyConnection.Query<OtherProperty>(q, new { Dom_ID }).ToList();
    }

    /// <summary>
    /// Returns true whenever SaveChanges does not throw, so a failure reaches the caller only as an
    /// exception.
    /// </summary>
    public bool AddProperty(OtherProperty MyItem, HesabdariDBDataContext MyContext)
    {
        MyContext.OtherProperties.Add(MyItem);
        MyContext.SaveChanges();
        return true;
    }

    public bool AddProperties(List<OtherProperty> MyList, HesabdariDBDataContext MyContext)
    {
        // All rows are inserted by one SaveChanges call.
        MyContext.OtherProperties.AddRange(MyList);
        MyContext.SaveChanges();
        return true;
    }

    public bool UpdateProperty(OtherProperty MyItem, HesabdariDBDataContext MyContext)
    {
        // The row is loaded with tracking so that SaveChanges writes the assignments below. An
        // unknown ID gives null here, and the first assignment then throws NullReferenceException.
        var NewItem = MyContext.OtherProperties.FirstOrDefault(current => current.ID == MyItem.ID);
        NewItem.Pro_ID = MyItem.Pro_ID;
        NewItem.Code = MyItem.Code;
        NewItem.Name = MyItem.Name;
        NewItem.Title = MyItem.Title;
        NewItem.Value = MyItem.Value;
        NewItem.Dom_ID = MyItem.Dom_ID;
        NewItem.Price = MyItem.Price;
        NewItem.Tarikh = MyItem.Tarikh;
        NewItem.TarikhAz = MyItem.TarikhAz;
        NewItem.TarikhEla = MyItem.TarikhEla;
        NewItem.Priority = MyItem.Priority;
        NewItem.Description = MyItem.Description;

        // The stored CodeKarbar is replaced only when it is unset (zero or less). For example, a
        // stored 7 is kept even if MyItem carries 9, but a stored 0 becomes 9.
        if (NewItem.CodeKarbar <= 0)
            NewItem.CodeKarbar = MyItem.CodeKarbar;

        // TarikhSabt is taken from MyItem only when the stored value is not greater than zero.
        if (!(NewItem.TarikhSabt > 0))
            NewItem.TarikhSabt = MyItem.TarikhSabt;

        // SaatSabt is replaced only when it is negative, so a stored 0 is kept.
        if (NewItem.SaatSabt < 0)
            NewItem.SaatSabt = MyItem.SaatSabt;

        NewItem.Dom_ID_Detail = MyItem.Dom_ID_Detail;
        NewItem.PriceAz = MyItem.PriceAz;
        NewItem.PriceEla = MyItem.PriceEla;
        NewItem.flag = MyItem.flag;
        NewItem.Percent = MyItem.Percent;
        NewItem.CS_ID = MyItem.CS_ID;
        NewItem.Dom_ID_Status = MyItem.Dom_ID_Status;
        NewItem.Taf_ID = MyItem.Taf_ID;
        NewItem.Pro_ID_Parent = MyItem.Pro_ID_Parent;
        NewItem.Pro_ID_Unit = MyItem.Pro_ID_Unit;
        NewItem.Pro_ID_VahedMali = MyItem.Pro_ID_VahedMali;
        NewItem.SystemTitle = MyItem.SystemTitle;
        NewItem.Mat_ID = MyItem.Mat_ID;
        NewItem.Url = MyItem.Url;
        NewItem.Sharh = MyItem.Sharh;
        NewItem.Thumbnail = MyItem.Thumbnail;
        NewItem.AI_ID = MyItem.AI_ID;

        MyContext.SaveChanges();
        return true;
    }

    public List<OtherProperty> GetByType(NoeRadifProperties Dom_ID, HesabdariDBDataContext MyContext)
    {
        // Convert.ToInt32 turns the enum into its underlying number, which is the value stored in
        // Dom_ID.
        return MyContext.OtherProperties.AsNoTracking().Where(current => current.Dom_ID == Convert.ToInt32(Dom_ID)).ToList();
    }

    public int GetNextId(HesabdariDBDataContext MyContext)
    {
        // Checking for an empty table first is needed because Max over no rows would throw instead
        // of returning a value.
        if (!MyContext.OtherProperties.AsNoTracking().Any())
            return 1;

        // Takes the highest ID across all groups. For example, IDs 3 and 8 give 9.
        return MyContext.OtherProperties.AsNoTracking().Max(current => current.ID) + 1;
    }

    public int GetNextCode(NoeRadifProperties Dom_ID, HesabdariDBDataContext MyContext)
    {
        if (!MyContext.OtherProperties.AsNoTracking().Any(current => current.Dom_ID == Convert.ToInt32(Dom_ID)))
            return 1;

        // Codes are counted only within the group. For example, codes 1, 2 and 5 give 6, and an
        // empty group gives 1.
        return MyContext.OtherProperties.AsNoTracking().Where(current => current.Dom_ID == Convert.ToInt32(Dom_ID)).Max(current => current.Code) + 1;
    }

    public bool ExistsById(int RadifID, HesabdariDBDataContext MyContext)
    {
        return MyContext.OtherProperties.AsNoTracking().Any(current => current.ID == RadifID);
    }
    
    public bool IsCodeDuplicate(int ID, int Code, NoeRadifProperties Dom_ID, HesabdariDBDataContext MyContext)
    {
        // Leaving out the row's own ID lets a row that is being edited keep its current code
        // without being reported as a duplicate.
        return MyContext.OtherProperties.AsNoTracking()
            .Any(current => current.ID != ID && current.Code == Code && current.Dom_ID == Convert.ToInt32(Dom_ID));
    }

    public OtherProperty GetById(int ID, HesabdariDBDataContext MyContext)
    {
        return MyContext.OtherProperties.AsNoTracking().FirstOrDefault(current => current.ID == ID);
    }

    public OtherProperty GetByCodeAndType(int Code, NoeRadifProperties Dom_ID, HesabdariDBDataContext MyContext)
    {
        return MyContext.OtherProperties.AsNoTracking()
            .FirstOrDefault(current => current.Code == Code && current.Dom_ID == Convert.ToInt32(Dom_ID));
    }

    public OtherProperty GetByCodeAndTypeSql(int Code, NoeRadifProperties Dom_ID, SqlConnection MyConnection)
    {
        var q = "Select * from OtherProperty where Dom_ID=@Dom_ID and Code=@Code";
        return MyConnection.QueryFirstOrDefault<OtherProperty>(q, new { Dom_ID = (int)Dom_ID, Code });
    }

    public OtherProperty GetByTafIdAndType(long Taf_ID, NoeRadifProperties Dom_ID, HesabdariDBDataContext MyContext)
    {
        return MyContext.OtherProperties.AsNoTracking()
            .FirstOrDefault(current => current.Taf_ID != null && current.Taf_ID == Taf_ID && current.Dom_ID == Convert.ToInt32(Dom_ID));
    }

    public OtherProperty GetByTafIdAndTypeSql(long Taf_ID, NoeRadifProperties Dom_ID, SqlConnection MyConnection)
    {
        var q = "Select * from OtherProperty where Dom_ID=@Dom_ID and Taf_ID=@Taf_ID";
        return MyConnection.QueryFirstOrDefault<OtherProperty>(q, new { Dom_ID = (int)Dom_ID, Taf_ID });
    }

    public bool DeleteById(int ID, HesabdariDBDataContext MyContext)
    {
        // Loads the row with tracking so that Remove can mark it. An unknown ID passes null to
        // Remove, which throws.
        MyContext.OtherProperties.Remove(MyContext.OtherProperties.FirstOrDefault(current => current.ID == ID));
        MyContext.SaveChanges();
        return true;
    }

    public List<IDCodeTitleView> GetViewsByType(NoeRadifProperties Dom_ID, HesabdariDBDataContext MyContext)
    {
        // The projection is translated to SQL, so only ID, Code and Title are read from the
        // database.
        return MyContext.OtherProperties.AsNoTracking().Where(current => current.Dom_ID == Convert.ToInt32(Dom_ID)).Select(current => new IDCodeTitleView()
        {
            ID = current.ID,
            Code = current.Code,
            Title = current.Title
        }).ToList();
    }

    public List<IDCodeTitleView> GetViewsByTypeSql(NoeRadifProperties Dom_ID, SqlConnection MyConnection)
    {
        var q = "Select ID, Code, Title from OtherProperty where Dom_ID=@Dom_ID";
        return MyConnection.Query<IDCodeTitleView>(q, new { Dom_ID = (int)Dom_ID }).ToList();
    }

    public List<IDCodeTitleView> GetViewsByTypeAndStatus(NoeRadifProperties Dom_ID, HesabdariDBDataContext MyContext)
    {
        // A null Dom_ID_Status is treated as 455, so rows without a status are listed with the
        // rows whose status is 455. Any other status is excluded.
        return MyContext.OtherProperties.AsNoTracking().Where(current =>
            current.Dom_ID == Convert.ToInt32(Dom_ID) && (current.Dom_ID_Status ?? 455) == 455).Select(current => new IDCodeTitleView()
            {
                ID = current.ID,
                Code = current.Code,
                Title = current.Title
            }).ToList();
    }

    public List<IDCodeTitleView> GetViewsByTypeAndStatusSql(NoeRadifProperties Dom_ID, SqlConnection MyConnection)
    {
        // Rows with a null status are listed together with the matching status, as in the context
        // version.
        var q = "Select ID, Code, Title from OtherProperty where Dom_ID=@Dom_ID and (Dom_ID_Status=@Dom_ID_Status or Dom_ID_Status is null)";
        // 455 is sent as a parameter and is not built into the query text.
        return MyConnection.Query<IDCodeTitleView>(q, new { Dom_ID = (int)Dom_ID, Dom_ID_Status = 455 }).ToList();
    }

    public long GetTafIdById(int RadifID, HesabdariDBDataContext MyContext)
    {
        // Returns 0 both when no row has the ID and when its Taf_ID is null.
        return MyContext.OtherProperties.AsNoTracking().Where(current => current.ID == RadifID).Select(current => current.Taf_ID ?? 0).FirstOrDefault();
    }

    public long GetTafIdByIdSql(int RadifID, SqlConnection MyConnection)
    {
        var q = "Select Taf_ID from OtherProperty where ID=@ID";
        // Dapper turns a missing row or a NULL Taf_ID into the default 0, which matches
        // GetTafIdById.
        return MyConnection.ExecuteScalar<long>(q, new { ID = RadifID });
    }
}
