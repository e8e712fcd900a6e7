/*
 * Builds a list of goods lines received into stores for one fiscal year, with each line's unit
 * price, line value and accounting voucher number. GetListView builds a single LINQ query over
 * store documents, their items and the goods catalogue. It narrows the rows by document number and
 * date ranges, project codes and semicolon-separated code lists. It then looks up each line's
 * latest accounting item to get its price and voucher. A last filter on numeric goods code runs on
 * the projected rows before the list is built.
 */
using ALSARIA.Base.Domain_BLL.Dal;
using ALSARIA.Common_BLL.Dal;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Base_BLL.Dal.General;
using ALSARIA.Store.Report_BLL.Models.Official;
using ALSARIA.Utility;
using ALSARIA.Utility.Util;
using ALSARIA.ViewEntity.ViewProperty.Report;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Report_BLL.Dal.Official
{
    public class ReceptionRialyDal
    {
        #region Public Method
        #endregion Public Method

        #region Private Method
        /// <summary>
        /// Most filters are optional: a zero or negative id, or an empty list string, turns that
        /// filter off. The document number range tAz..tTa and the date range IdAz..IdTa always
        /// apply and include both ends.
        /// </summary>
        private List<ReceptionRialyReportView> GetListView(int fcId, string strProIdVahedMali
        , string strProIdAnbar, string strProIdGroupKala, string strKal_Ids
        , int idDom, int idDomSub, string strDomIdOprationType, string strDomIdSubSystem, string strDomIdRestoration
        , bool parvandeh, bool parvandehKala, bool fctRaw, bool hasAvarez, bool hasTakhfif
        , int prjIdMKA, int prjIdFaz, int prjIdReq, int prjIdContract, int vAz, int vTa, int kAz, int kTa, decimal mfAz
        , decimal mfTa, decimal mvAz, decimal mvTa, int IdAz, int IdTa, int tAz, int tTa
        , long unAprovedStatus, int UC_ID, bool IsAdmin, int PersonID, HesabdariDBDataContext db)
        {
            var q2 = from sd in db.StoreDocuments
                     join od in db.OtherDocuments on sd.DocumentType equals od.Code
                     join sdi in db.StoreDocumentItems on sd.ID equals sdi.Code_Sanad
                     where sd.DocumentType != 26 && sd.DocumentType != 27 //خروج مصرف داخلی و خروج هزینه دارایی
                        && sd.Order < Consts.SabtNashode
                        && sd.Code >= tAz && sd.Code <= tTa
                        && sd.Tarikh >= IdAz && sd.Tarikh <= IdTa
                        && sd.FiscalYear == fcId
                        && (prjIdMKA <= 0 || sdi.ProjectCode == prjIdMKA)
                        && (prjIdFaz <= 0 || sdi.ProjectCode2 == prjIdFaz)
                        && (prjIdReq <= 0 || sdi.ProjectCode3 == prjIdReq)
                        && (prjIdContract <= 0 || sdi.ProjectCode4 == prjIdContract)
                     let op = (from op in db.OtherProperties where op.ID == sd.Pro_ID_Anbar select op).FirstOrDefault()
                     let k = (from kala in db.kala
                              join fctKala in db.Fctkalas on kala.ID equals fctKala.Kalacode
                              where fctKala.Code == fcId && kala.Code == sdi.Pro_Code_Kala
                              && (strProIdVahedMali == "" || (";" + strProIdVahedMali + ";").IndexOf(";" + kala.ProductCode1 + ";") >= 0)
                              && (strProIdGroupKala == "" || (";" + strProIdGroupKala + ";").IndexOf(";" + kala.ProductCode + ";") >= 0)
                              && (idDom == 0 || (";" + strDomIdOprationType + ";").IndexOf(";" + kala.ProductCode3 + ";") >= 0)
                              && (idDomSub == 0 || (";" + strDomIdSubSystem + ";").IndexOf(";" + kala.ProductCode4 + ";") >= 0)
                              && (strKal_Ids == "" || (";" + strKal_Ids + ";").IndexOf(";" + kala.ProductCode5 + ";") >= 0)
                              && (strDomIdRestoration == "" || (";" + strDomIdRestoration + ";").IndexOf(";" + kala.ProductCode6 + ";") >= 0)
                              select kala).FirstOrDefault()
                     where k != null
                     let unit = (from o in db.OtherProperties where o.ID == k.Pro_ID_Unit select o).FirstOrDefault()
                     let t = (from a in db.StoreDocumentAccountItems
                              join b in db.StoreDocumentAccounts on a.Code_Sanad_Hesabdari equals b.ID
                              where a.Code_Sanad == sdi.Code_Sanad && a.Code_Kala_Hesabdari == sdi.ID
                              orderby a.Code descending
                              select a).FirstOrDefault()
                     let t2 = (from a in db.StoreDocumentAccountItems
                               join b in db.StoreDocumentAccounts on a.Code_Sanad_Hesabdari equals b.ID where a.Code_Sanad == sdi.Code_Sanad && a.Code_Kala_Hesabdari == sdi.ID
                               orderby a.Code descending
                               select b).FirstOrDefault()
                     let t3 = (from d in db.Domains where sdi.Dom_ID_PriceType == d.ID select d).FirstOrDefault()
                     select new ReceptionRialyReportView()
                     {
                         Pro_ID_Anbar = sd.Pro_ID_Anbar,
                         Pro_Code_Anbar = op.Code,
                         Pro_Title_Anbar = op.Name,
                         Kal_ID = k.ID,
                         Kal_Code = k.Code,
                         Kal_Title = k.Name,
                         Pro_Title_Unit = unit.Name,
                         Dom_ID_Restoration = sdi.Dom_ID_Restoration,
                         Dom_Title_Restoration = (from d in db.Domains where d.ID == sdi.Dom_ID_Restoration select d.Title).FirstOrDefault(),
                         Price = t == null ? 0 : t.Price,
                         Pro_Title_DocType = (from o in db.OtherDocuments where o.Code == sd.DocumentType select o.Title).FirstOrDefault(),
                         SD_Code = sd.Code,
                         SD_Tarikh = sd.Tarikh,
                         SDA_Code = t2 == null ? (int?)null : t2.Code,
                         Dom_Title_PriceType = t3 == null ? "" : t3.Title,
                         SumPrice = (t == null ? (decimal)0 : (decimal)sdi.Quantity * (decimal)t.Price),
                         Quantity = sdi.Quantity,
                     };

            // The goods code range is applied after projection by parsing Kal_Code as an integer.
            // kAz 100 and kTa 199 keep codes 100 through 199, and a bound of zero or less leaves
            // that side open.
            q2 = q2
            .Where(n => (kAz <= 0 || int.Parse(n.Kal_Code) >= kAz) && (kTa <= 0 || int.Parse(n.Kal_Code) <= kTa));

            // The query runs only when ToList enumerates it.
            var query = q2.ToList();
            return query;
        }
        #endregion Private Method
    }

}
