/*
 * Keeps tax header rows and their child rows (details, payments, shipping goods) in the accounting
 * database, and looks them up again. Most methods use an EF Core context that the caller passes
 * in. The search, history-tree and child-count methods instead run SQL through a Dapper connection
 * that the caller also passes in. Adding, updating or deleting a header also adds a MatterProperty
 * entry on the header's matter, through MatterPropertyBll built from the stored user view: Dom_ID
 * 1232 on add, 1233 on update and 1234 on delete. GetSql only builds query text; GetTaxHistoryTree
 * appends to it and runs it.
 */
namespace BargehTax.Repository;
using ALSARIA.Entity;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using ALSARIA.Users_BLL;
using ALSARIA.Common_BLL;
using Dapper;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.BargehTax_BLL.Models;

/// <summary>
/// Holds no context or connection of its own. Each call works on the context or connection it is
/// given, so the caller controls the transaction and the connection's lifetime.
/// </summary>
class TaxHeaderRepository
{
    /// <summary>
    /// Set once by the constructor and passed to every MatterPropertyBll this class creates.
    /// </summary>
    private CurrentUserView _currentUserView;
    public TaxHeaderRepository(CurrentUserView currentUserView)
    {
        this._currentUserView = currentUserView;
    }
    public bool AddTaxHeader(TaxHeader obj, HesabdariDBDataContext db)
    {
        // The header is saved before it is serialized, so the JSON snapshot reflects the entity as
        // it stands after SaveChanges.
        db.TaxHeaders.Add(obj);
        db.SaveChanges();
        string jsonData = ALSARIA.Utility.Json.ToJson(obj);
        MatterPropertyBll matterPropertyBll = new MatterPropertyBll(_currentUserView);
        MatterProperty matterProperty = new MatterProperty()
        {
            Mat_ID = obj.Mat_ID,
            Dom_ID = 1232,
            Value = jsonData,
        };
        // The snapshot is stored on the header's matter under Dom_ID 1232, with the whole
        // serialized header as its Value.
        matterPropertyBll.Add(matterProperty, db);
        return true;
    }
    /// <summary>
    /// All headers are saved in one SaveChanges. Each one then gets its own MatterProperty entry,
    /// so two headers on the same matter give two entries.
    /// </summary>
    public bool AddTaxHeaders(List<TaxHeader> obj, HesabdariDBDataContext db)
    {
        db.TaxHeaders.AddRange(obj);
        db.SaveChanges();
        foreach (var item in obj)
        {
            string jsonData = ALSARIA.Utility.Json.ToJson(item);
            MatterPropertyBll matterPropertyBll = new MatterPropertyBll(_currentUserView);
            MatterProperty matterProperty = new MatterProperty()
            {
                Mat_ID = item.Mat_ID,
                Dom_ID = 1232,
                Value = jsonData,
            };
            matterPropertyBll.Add(matterProperty, db);
        }
        return true;
    }
    /// <summary>
    /// Loads the stored header by objNew.ID, which this method never changes. It records a
    /// MatterProperty entry and then copies the listed fields from objNew onto the tracked entity.
    /// Any TaxHeader property not in the list keeps its stored value.
    /// </summary>
    public bool UpdateTaxHeader(string taxid, TaxHeader objNew, HesabdariDBDataContext db)
    {
        var objTaxHeader = db.TaxHeaders.FirstOrDefault(x => x.ID == objNew.ID);
        var oldJsonData = ALSARIA.Utility.Json.ToJson(objNew);
        MatterPropertyBll matterPropertyBll = new MatterPropertyBll(_currentUserView);
        MatterProperty matterProperty = new MatterProperty()
        {
            Mat_ID = objTaxHeader.Mat_ID,
            Dom_ID = 1233,
            Value = taxid,
            Description = oldJsonData
        };
        matterPropertyBll.Add(matterProperty, db);
        objTaxHeader.FC_ID = objNew.FC_ID;
        objTaxHeader.TH_ID = objNew.TH_ID;
        objTaxHeader.Pro_ID_VahedMali = objNew.Pro_ID_VahedMali;
        objTaxHeader.Mat_ID = objNew.Mat_ID;
        objTaxHeader.Dom_ID_BillType = objNew.Dom_ID_BillType;
        objTaxHeader.Dom_ID_PatternType = objNew.Dom_ID_PatternType;
        objTaxHeader.Dom_ID_SettlementType = objNew.Dom_ID_SettlementType;
        objTaxHeader.Dom_ID_CustomerType = objNew.Dom_ID_CustomerType;
        objTaxHeader.Dom_ID_Status = objNew.Dom_ID_Status;
        objTaxHeader.Dom_ID_FlyType = objNew.Dom_ID_FlyType;
        objTaxHeader.Dom_ID_VatPaymentType = objNew.Dom_ID_VatPaymentType;
        objTaxHeader.Dom_ID_SubjectTax = objNew.Dom_ID_SubjectTax;
        objTaxHeader.Description = objNew.Description;
        objTaxHeader.SystemTitle = objNew.SystemTitle;
        objTaxHeader.Datetime = objNew.Datetime;
        objTaxHeader.Taxid = objNew.Taxid;
        objTaxHeader.Indatim = objNew.Indatim;
        objTaxHeader.Indati2m = objNew.Indati2m;
        objTaxHeader.Inty = objNew.Inty;
        objTaxHeader.Inno = objNew.Inno;
        objTaxHeader.Irtaxid = objNew.Irtaxid;
        objTaxHeader.Inp = objNew.Inp;
        objTaxHeader.Ins = objNew.Ins;
        objTaxHeader.Tins = objNew.Tins;
        objTaxHeader.Tob = objNew.Tob;
        objTaxHeader.Bid = objNew.Bid;
        objTaxHeader.Tinb = objNew.Tinb;
        objTaxHeader.Sbc = objNew.Sbc;
        objTaxHeader.Bpc = objNew.Bpc;
        objTaxHeader.Bbc = objNew.Bbc;
        objTaxHeader.Ft = objNew.Ft;
        objTaxHeader.Bpn = objNew.Bpn;
        objTaxHeader.Scln = objNew.Scln;
        objTaxHeader.Scc = objNew.Scc;
        objTaxHeader.Crn = objNew.Crn;
        objTaxHeader.Billid = objNew.Billid;
        objTaxHeader.Tprdis = objNew.Tprdis;
        objTaxHeader.Tdis = objNew.Tdis;
        objTaxHeader.Tadis = objNew.Tadis;
        objTaxHeader.Tvam = objNew.Tvam;
        objTaxHeader.Todam = objNew.Todam;
        objTaxHeader.Tbill = objNew.Tbill;
        objTaxHeader.Setm = objNew.Setm;
        objTaxHeader.Cap = objNew.Cap;
        objTaxHeader.Insp = objNew.Insp;
        objTaxHeader.Tvop = objNew.Tvop;
        objTaxHeader.Dpvb = objNew.Dpvb;
        objTaxHeader.Tax17 = objNew.Tax17;
        objTaxHeader.Cdcn = objNew.Cdcn;
        objTaxHeader.Cdcd = objNew.Cdcd;
        objTaxHeader.Tonw = objNew.Tonw;
        objTaxHeader.Torv = objNew.Torv;
        objTaxHeader.Tocv = objNew.Tocv;
        objTaxHeader.tinc = objNew.tinc;
        objTaxHeader.lno = objNew.lno;
        objTaxHeader.lrno = objNew.lrno;
        objTaxHeader.ocu = objNew.ocu;
        objTaxHeader.oci = objNew.oci;
        objTaxHeader.dco = objNew.dco;
        objTaxHeader.dci = objNew.dci;
        objTaxHeader.tid = objNew.tid;
        objTaxHeader.rid = objNew.rid;
        objTaxHeader.Dom_ID_LadingType = objNew.Dom_ID_LadingType;
        objTaxHeader.cno = objNew.cno;
        objTaxHeader.did = objNew.did;
        objTaxHeader.asn = objNew.asn;
        objTaxHeader.asd = objNew.asd;
        objTaxHeader.In = objNew.In;
        objTaxHeader.an = objNew.an;
        objTaxHeader.Insr = objNew.Insr;
        objTaxHeader.Nti1 = objNew.Nti1;
        objTaxHeader.Nti2 = objNew.Nti2;
        objTaxHeader.ReferenceNumber = objNew.ReferenceNumber;
        objTaxHeader.UID = objNew.UID;
        objTaxHeader.Error = objNew.Error;
        objTaxHeader.Warning = objNew.Warning;
        objTaxHeader.JsonData = objNew.JsonData;
        // The TaxDetails, TaxPayments and sg navigation values are replaced by objNew's, along
        // with the scalar fields.
        objTaxHeader.TaxDetails = objNew.TaxDetails;
        objTaxHeader.TaxPayments = objNew.TaxPayments;
        objTaxHeader.sg = objNew.sg;
        // One SaveChanges writes the copied fields, plus whatever MatterPropertyBll.Add left
        // pending on the same context.
        db.SaveChanges();
        return true;
    }
    /// <summary>
    /// Returns one more than the largest ID, or 1 when the table is empty. Example: stored IDs 3, 7
    /// and 5 give 8. Both queries are untracked, so entities added to the context but not yet saved
    /// are not counted.
    /// </summary>
    public int GetNextId(HesabdariDBDataContext db)
    {
        if (!db.TaxHeaders.AsNoTracking().Any())
            return 1;
        else
            return (db.TaxHeaders.AsNoTracking().Max(x => x.ID) + 1);
    }
    /// <summary>
    /// Untracked existence check on the primary key; it does not load the row.
    /// </summary>
    public bool TaxHeaderExists(int id, HesabdariDBDataContext db)
    {
        return (db.TaxHeaders.AsNoTracking().Any(u => u.ID == id));
    }
    public TaxHeader GetTaxHeaderWithDetails(int id, HesabdariDBDataContext db)
    {
        // This query is tracked, so the caller can edit the header and its included children and
        // then save. It returns null when no header has the ID.
        return db.TaxHeaders
                 .Include(x => x.TaxDetails)
                 .Include(x => x.TaxPayments)
                 .Include(x => x.sg)
                 .FirstOrDefault(x => x.ID == id);
    }
    /// <summary>
    /// Untracked. IDs with no row are skipped, and repeated IDs in the list do not repeat rows.
    /// </summary>
    public List<TaxHeader> GetTaxHeadersByIds(List<int> ids, HesabdariDBDataContext db)
    {
        return db.TaxHeaders.AsNoTracking().Where(x => ids.Contains(x.ID)).ToList();
    }
    /// <summary>
    /// Scopes the search to one Pro_ID_VahedMali and returns 0 when that unit has no headers. The
    /// text result goes through ToLong.
    /// </summary>
    public long GetMaxInvoiceNumber(int proId, HesabdariDBDataContext db)
    {
        if (!db.TaxHeaders.AsNoTracking().Any(x => x.Pro_ID_VahedMali == proId))
            return 0;

        // Inno is text, so the longest value is taken first and equal lengths compare as strings,
        // which gives the numerically largest number.
        return db.TaxHeaders.AsNoTracking().Where(x => x.Pro_ID_VahedMali == proId).OrderByDescending(x => x.Inno.Length).ThenByDescending(x => x.Inno).Select(x => x.Inno).FirstOrDefault().ToLong();
    }
    /// <summary>
    /// Loads the header as a tracked entity, so Remove can act on it.
    /// </summary>
    public bool DeleteTaxHeader(string taxId, int taxHeaderId, HesabdariDBDataContext db)
    {
        var objBargeh = db.TaxHeaders.FirstOrDefault(x => x.ID == taxHeaderId);
        MatterPropertyBll matterPropertyBll = new MatterPropertyBll(_currentUserView);
        // The MatterProperty entry (Dom_ID 1234, Value set to the taxId argument) is added through
        // the same context before the header is removed. The Remove and its SaveChanges follow on
        // that context.
        MatterProperty matterProperty = new MatterProperty()
        {
            Mat_ID = objBargeh.Mat_ID,
            Dom_ID = 1234,
            Value = taxId
        };
        matterPropertyBll.Add(matterProperty, db);
        db.TaxHeaders.Remove(objBargeh);
        db.SaveChanges();
        return true;
    }
    /// <summary>
    /// Removes every payment row of the header and saves straight away. The header row itself is
    /// left in place.
    /// </summary>
    public bool DeleteTaxPayments(int taxHeader_Id, HesabdariDBDataContext db)
    {
        db.TaxPayments.RemoveRange(db.TaxPayments.Where(x => x.TaxHeader_ID == taxHeader_Id));
        db.SaveChanges();
        return true;
    }
    /// <summary>
    /// Same pattern as DeleteTaxPayments, for the detail rows of one header.
    /// </summary>
    public bool DeleteTaxDetails(int taxHeader_Id, HesabdariDBDataContext db)
    {
        db.TaxDetails.RemoveRange(db.TaxDetails.Where(x => x.TaxHeader_ID == taxHeader_Id));
        db.SaveChanges();
        return true;
    }
    /// <summary>
    /// Same pattern again, for the shipping-goods rows of one header.
    /// </summary>
    public bool DeleteTaxShippingGoods(int taxHeaderId, HesabdariDBDataContext db)
    {
        db.TaxShippingGoods.RemoveRange(db.TaxShippingGoods.Where(x => x.TaxHeader_ID == taxHeaderId));
        db.SaveChanges();
        return true;
    }
    /// <summary>
    /// Builds one SQL text step by step. Each optional filter is added only when its argument is
    /// set (IDs above 0, non-null dates, non-empty lists), and its value goes into
    /// DynamicParameters rather than into the text.
    /// </summary>
    public List<TaxHeaderView> SearchTaxHeaders(int matterId, int matterStatus, DateTime? fromOrgDateTime, DateTime? toOrgDateTime, List<int> orders, List<int> propertyIds, DateTime? fromTaxDate, DateTime? toTaxDate, SqlConnection _sqlDapperService)
    {
        string selectquery = "";
        var parameters = new DynamicParameters();
        // Every condition added below begins with And and follows the inner join's ON clause, so
        // the filters become part of the join condition. Distinct collapses rows that come out
        // identical.
        selectquery += string.Format(@"select distinct TaxHeader.* ,{0}  as MatReferenceNumber  from {1}  inner join TaxHeader on TaxHeader.Mat_ID = Matter.ID ", MatterbllExtension.MatReferenceNumberAccountColumn, MatterbllExtension.MatReferenceNumberAccountTableName);

        if (matterId > 0)
        {
            selectquery += " And TaxHeader.Mat_ID = @matterId";
            parameters.Add("matterId", matterId);
        }

        if (matterStatus > 0)
        {
            selectquery += " And TaxHeader.Dom_ID_Status = @matterStatus";
            parameters.Add("matterStatus", matterStatus);
        }

        if (fromOrgDateTime != null)
        {
            selectquery += @" AND Datetime >= @fromOrgDateTime ";
            parameters.Add("fromOrgDateTime", fromOrgDateTime.Value);
        }
        if (toOrgDateTime != null)
        {
            selectquery += @" AND Datetime <= @toOrgDateTime ";
            parameters.Add("toOrgDateTime", toOrgDateTime.Value);
        }

        if (orders.Any() && orders.Count() > 0)
        {
            // Dapper expands a list parameter used with "in" into one parameter per element.
            selectquery += @" AND sg.asn in @orders ";
            parameters.Add("orders", orders);
        }
        if (propertyIds.Any() && propertyIds.Count() > 0)
        {
            selectquery += @" AND TaxDetail.pro in @propertyIds ";
            parameters.Add("propertyIds", propertyIds);
        }


        if (fromTaxDate != null)
        {
            selectquery += @" AND Datetime >= @fromTaxDate ";
            // The tax-date bounds are passed as yyyyMMdd text under InvariantCulture. The org-date
            // bounds above, which compare against the same Datetime column, are passed as DateTime
            // values.
            parameters.Add("fromTaxDate", fromTaxDate.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
        }
        if (toTaxDate != null)
        {
            selectquery += @" AND Datetime < @toTaxDate ";
            // Adding a day and comparing with < makes the end day inclusive: a toTaxDate anywhere
            // within a day becomes the next day's yyyyMMdd, so every time on the chosen day still
            // passes.
            parameters.Add("toTaxDate", toTaxDate.Value.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture));
        }

        List<TaxHeaderView> list_obj = _sqlDapperService.Query<TaxHeaderView>(selectquery, parameters).ToList();
        return list_obj;
    }
    /// <summary>
    /// Overwrites both texts together. Passing null for one of them clears it.
    /// </summary>
    public bool SetTaxHeaderErrors(int taxHeaderID, string Error, string Warning, HesabdariDBDataContext db)
    {
        var obj = db.TaxHeaders.FirstOrDefault(x => x.ID == taxHeaderID);
        obj.Error = Error;
        obj.Warning = Warning;
        db.SaveChanges();
        return true;
    }
    /// <summary>
    /// Returns the next number after the unit's largest Inno, going through ToInt.
    /// </summary>
    public int GetNextInvoiceNumber(int pro_id, HesabdariDBDataContext db)
    {
        if (!db.TaxHeaders.AsNoTracking().Any(x => x.Pro_ID_VahedMali == pro_id))
            return 0;

        // Nulls become "" so the result is still text; with no headers for the unit the method
        // returns 0 rather than 1. Example: stored "41" gives 42.
        string GetMaxInno = db.TaxHeaders.AsNoTracking().Where(x => x.Pro_ID_VahedMali == pro_id).Select(x => x.Inno ?? "").OrderByDescending(x => x.Length).ThenByDescending(x => x).FirstOrDefault();
        return (GetMaxInno.ToInt() + 1);
    }
    /// <summary>
    /// The number is stored as given. No uniqueness check is made here; InvoiceNumberExists can be
    /// called first for that.
    /// </summary>
    public bool SetInvoiceNumber(int taxheaderId, string Inno, HesabdariDBDataContext db)
    {
        var objBargeh = db.TaxHeaders.FirstOrDefault(x => x.ID == taxheaderId);

        objBargeh.Inno = Inno;

        db.SaveChanges();
        return true;
    }
    /// <summary>
    /// Exact string match within one unit, so "041" and "41" count as different numbers.
    /// </summary>
    public bool InvoiceNumberExists(int proId, string Inno, HesabdariDBDataContext db)
    {
        return db.TaxHeaders.AsNoTracking().Any(x => x.Pro_ID_VahedMali == proId && x.Inno == Inno);
    }
    /// <summary>
    /// Stores the enum's integer value in Dom_ID_Status.
    /// </summary>
    public bool SetStatus(int taxheaderId, BargehStatusTypeInTax type, HesabdariDBDataContext db)
    {
        var obj = db.TaxHeaders.FirstOrDefault(x => x.ID == taxheaderId);

        obj.Dom_ID_Status = (int)type;
        db.SaveChanges();
        return true;
    }
    /// <summary>
    /// Each Set method loads the tracked header, changes only the one field it names, and saves
    /// straight away.
    /// </summary>
    public bool SetJsonData(int taxheaderId, string JsonData, HesabdariDBDataContext db)
    {
        var obj = db.TaxHeaders.FirstOrDefault(x => x.ID == taxheaderId);

        obj.JsonData = JsonData;
        db.SaveChanges();
        return true;
    }
    public bool SetTaxId(int taxheaderId, string Taxid, HesabdariDBDataContext db)
    {
        var obj = db.TaxHeaders.FirstOrDefault(x => x.ID == taxheaderId);

        obj.Taxid = Taxid;
        db.SaveChanges();
        return true;
    }
    public bool SetUid(int taxheaderId, string UID, HesabdariDBDataContext db)
    {
        var obj = db.TaxHeaders.FirstOrDefault(x => x.ID == taxheaderId);

        obj.UID = UID;

        db.SaveChanges();
        return true;
    }
    public bool SetReferenceNumber(int taxheaderId, string ReferenceNumber, HesabdariDBDataContext db)
    {
        var obj = db.TaxHeaders.FirstOrDefault(x => x.ID == taxheaderId);

        obj.ReferenceNumber = ReferenceNumber;
        db.SaveChanges();
        return true;
    }
    /// <summary>
    /// The same single-field pattern as the other Set methods, for the long Indati2m value.
    /// </summary>
    public bool SetIndati2m(int taxheaderId, long Indati2m, HesabdariDBDataContext db)
    {
        var obj = db.TaxHeaders.FirstOrDefault(x => x.ID == taxheaderId);

        obj.Indati2m = Indati2m;
        db.SaveChanges();
        return true;
    }
    /// <summary>
    /// Returns one print row per detail line whose TaxHeader_ID is in Ids. The Ids filter is
    /// applied after the join, and the rows are materialized with ToList.
    /// </summary>
    public List<TaxDetailPrint> GetTaxDetailPrints(List<int> Ids, HesabdariDBDataContext db)
    {
        var muests = db.TaxDetails.AsQueryable();
        // The left join on the unit code keeps any detail row whose Mu has no matching
        // OtherProperties entry with Dom_ID 500; such lines print with an empty unit.
        var subjecttax = db.OtherProperties.Where(x => x.Dom_ID == 500 && x.Value != null);
        // GroupJoin followed by SelectMany over DefaultIfEmpty is the LINQ form of a left outer
        // join: each detail keeps one row per matching unit entry, or one row with no unit entry
        // at all.
        var query = muests.GroupJoin(subjecttax,
            muest => muest.Mu,
            ypt => ypt.Value ?? "",
            (muest, ypts) => new { muest, ypts }).SelectMany(g => g.ypts.DefaultIfEmpty(),
            (g, ypt) => new { a = g.muest, pro = ypt }).Where(x => Ids.Contains(x.a.TaxHeader_ID)).Select(x => new TaxDetailPrint
            {
                Adis = x.a.Adis,
                Am = x.a.Am,
                Bros = x.a.Bros,
                Bsrn = x.a.Bsrn ?? "",
                Cfee = x.a.Cfee,
                Consfee = x.a.Consfee,
                Cop = x.a.Cop,
                Cut = x.a.Cut ?? "",
                Dis = x.a.Dis,
                Exr = x.a.Exr,
                Fee = x.a.Fee,
                Guid = x.a.Guid ?? "",
                ID = x.a.ID,
                Mu = x.pro.Name ?? x.pro.Title ?? "",
                Nw = x.a.Nw,
                Odam = x.a.Odam,
                Odr = x.a.Odr,
                Odt = x.a.Odt ?? "",
                Olam = x.a.Olam,
                Olr = x.a.Olr,
                Olt = x.a.Olt ?? "",
                Prdis = x.a.Prdis,
                pspd = x.a.pspd,
                Row_ID = x.a.Row_ID,
                Spro = x.a.Spro,
                Sscv = x.a.Sscv,
                Ssrv = x.a.Ssrv,
                Sstid = x.a.Sstid ?? "",
                Sstt = x.a.Sstt ?? "",
                TaxHeader_ID = x.a.TaxHeader_ID,
                Tcpbs = x.a.Tcpbs,
                Tsstam = x.a.Tsstam,
                Vam = x.a.Vam,
                Vop = x.a.Vop,
                Vra = x.a.Vra
            }).ToList();
        return query;
    }
    /// <summary>
    /// Counts every header, with no filter.
    /// </summary>
    public int Count(HesabdariDBDataContext db)
    {
        return db.TaxHeaders.AsNoTracking().Count();
    }
    /// <summary>
    /// Counts headers whose matter has the given CodeKarbar. An empty productIds list applies no
    /// unit filter; otherwise only headers whose Pro_ID_VahedMali is in the list are counted.
    /// </summary>
    public int CountMatchingTaxHeaders(int userCode, List<int> productIds, HesabdariDBDataContext db)
    {
        var query = (from o in db.TaxHeaders.AsNoTracking()
                     join mat in db.Matters.AsNoTracking() on o.Mat_ID equals mat.ID
                     where mat.CodeKarbar == userCode &&
                     (productIds.Count == 0 ? true : productIds.Contains(o.Pro_ID_VahedMali))
                     select o.ID);

        return query.Count();
    }
    /// <summary>
    /// Untracked; returns the first header with this Irtaxid, or null when none has it. No ordering
    /// is applied, so if several rows match, which one is returned is not fixed.
    /// </summary>
    public TaxHeader GetTaxHeaderByIrtaxId(string irId, HesabdariDBDataContext db)
    {
        return db.TaxHeaders.AsNoTracking().FirstOrDefault(x => x.Irtaxid == irId);
    }
    /// <summary>
    /// Same lookup as GetTaxHeaderByIrtaxId, matched on Taxid instead.
    /// </summary>
    public TaxHeader GetTaxHeaderByTaxId(string taxId, HesabdariDBDataContext db)
    {
        return db.TaxHeaders.AsNoTracking().FirstOrDefault(x => x.Taxid == taxId);
    }
    /// <summary>
    /// Returns SQL text and runs nothing. Each filter with a value above 0, or a non-empty list, is
    /// appended as an AND condition. With 0, 0 and an empty list, the query covers every header.
    /// </summary>
    public string GetSql(int taxHeaderId, List<int> taxHeaderIds, int matterId)
    {

        string whereCondition = "";
        if (taxHeaderId > 0)
        {
            // The integer values are placed directly into the text, since this method builds a
            // plain string rather than a parameterized command.
            whereCondition += " AND TH.ID = " + taxHeaderId.ToString();
        }

        if (matterId > 0)
        {
            whereCondition += " AND TH.Mat_ID = " + matterId.ToString();
        }

        if (taxHeaderIds.Count() > 0)
        {
            whereCondition += " AND TH.ID in (" + string.Join(",", taxHeaderIds) + ") ";

        }

        // The inner select T0 adds fixed constant columns, the header time formatted as HHmmss,
        // and lookups through left joins. It also reads the values of the three PropertySetting
        // rows picked by fixed IDs, with 0 when a row is missing. The outer select adds a fixed
        // Dom_ID_BillType and joins DomainBasic on T0.Dom_ID_BillReferenceType.
        string query = @"
                    SELECT T0.*,20 AS Dom_ID_BillType,T20.Dom_ID AS Dom_ID_BillReferenceType FROM(
                        Select TH.Tob TaxHeaderTob
                        ,TH.Scln TaxHeaderScln
                        ,TH.Bpn TaxHeaderBpn
                        ,TH.Bid TaxHeaderBid
                        ,TH.Tinb TaxHeaderTinb
                        ,TH.Scc TaxHeaderScc
                        ,TH.Crn TaxHeaderCrn
                        ,TH.Tonw TaxHeaderTonw
                        ,TH.Torv TaxHeaderTorv
                        ,TH.Tocv TaxHeaderTocv,TH.* 
                        ,1 AS Dom_ID_ExportRowRefNum 
                        ,5 AS Dom_ID_BidType 
                        ,FORMAT(TH.Datetime,'HHmmss') AS DatetimeHour 
                        ,DB1.Code  As BilPercCode
                        ,ISNULL(PT1.Value,0) AS BillPercBillType
                        ,ISNULL(PT2.Value,0) AS BillPercPattern
                        ,ISNULL(PT3.Value,0) AS BillPercSubjectType
                        ,ProB.CompId AS ProBissCompId 
                        From 
                        TaxHeader AS TH 
                        LEFT OUTER JOIN Matter AS M ON M.ID = TH.Mat_ID 
                        LEFT OUTER JOIN Tbl_Business AS ProB ON ProB.Id = M.CodeKarbar 
                        LEFT OUTER JOIN DomainBasic AS DB1 ON DB1.ID = TH.Dom_ID_BillType 
                        LEFT OUTER JOIN DomainBasic AS DB2 ON DB2.ID = TH.Dom_ID_PatternType 
                        LEFT OUTER JOIN DomainBasic AS DB3 ON DB3.ID = TH.Dom_ID_SubjectTax 
                        LEFT OUTER JOIN PropertySetting AS PT1 ON PT1.ID = 324 
                        LEFT OUTER JOIN PropertySetting AS PT2 ON PT2.ID = 325 
                        LEFT OUTER JOIN PropertySetting AS PT3 ON PT3.ID = 326 WHERE  1=1 " + whereCondition + @"
                        ) as T0 
                        LEFT OUTER JOIN DomainBasic AS T20 ON T20.ID = T0.Dom_ID_BillReferenceType 
                    ";
        return query;

    }
    /// <summary>
    /// Filters by matter only. It passes 0 and an empty list so that GetSql adds no header-ID
    /// conditions.
    /// </summary>
    public List<TaxHistoryTreeView> GetTaxHistoryTree(int matterId, SqlConnection _sqlDapperService)
    {

        var query = GetSql(0, new List<int>(), matterId) + Environment.NewLine;
        // The where is appended after the outer LEFT JOIN, so it filters the final rows. ISNULL
        // treats a missing OwnerTaxHeaderID as 0, which keeps only headers without an owner.
        query += " where ISNULL(OwnerTaxHeaderID,0)=0 ";
        List<TaxHistoryTreeView> list_obj = _sqlDapperService.Query<TaxHistoryTreeView>(query).ToList();
        return list_obj;
    }
    /// <summary>
    /// Counts the headers whose OwnerTaxHeaderID equals the given ID, that is, its direct children.
    /// The ID is passed as a Dapper parameter, and the scalar result is converted with ToInt.
    /// </summary>
    public int GetScalarById(int taxHeaderId, SqlConnection _sqlDapperService)
    {

        var query = "Select Count(*) from TaxHeader where OwnerTaxHeaderID = @taxHeaderId";
        int count = _sqlDapperService.ExecuteScalar(query, new { taxHeaderId }).ToInt();
        return count;
    }
}
