// The BLL and row model of 076 frmConvertGoodsNoVocher, written from that screen: the lines of goods
// conversions (ConvertGoodDetail) of the year, organisation and dates that no voucher names yet.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Finance.IndustrialVoucher_BLL.Models;

namespace ALSARIA.Finance.IndustrialVoucher_BLL.Models
{
    public class ConvertGoodsNoVoucherModelView
    {
        /// <summary>UI pick flag for voucher issue, not stored data.</summary>
        public bool Selected { get; set; }
        /// <summary>The ConvertGoodDetail line (VoucherRefrenceID.ConvertGood_ID).</summary>
        public int ID { get; set; }
        public int Code { get; set; }
        public int Codesort { get; set; }
        public string NameDocType { get; set; }
        public int Tarikh { get; set; }
        public string TarikhStr => $"{Tarikh / 10000}/{Tarikh / 100 % 100:00}/{Tarikh % 100:00}";
        public string NoeSanadStr { get; set; }
        public decimal Mablagh { get; set; }
        public string Madeh { get; set; }
        public int DocTypeIdForGrid { get; set; }
    }
}

namespace ALSARIA.Finance.IndustrialVoucher_BLL
{
    public class ConvertGoodsNoVocherBll : ALSARIA.Entity.BLL
    {
        public ConvertGoodsNoVocherBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        /// <summary>
        /// Lines with no VoucherRefrenceID (or, when isCorporate, no SanadRefrenceID; all organisations);
        /// zero dates mean no date limit.
        /// </summary>
        public List<ConvertGoodsNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActiveProductVoucherSystem(db);
            var q = from d in db.ConvertGoodDetails
                    join c in db.ConvertGoods on d.CG_ID equals c.ID
                    join n in db.Domains on d.Dom_ID_Noe equals n.ID into ns
                    from n in ns.DefaultIfEmpty()
                    join v in db.Domains on c.Dom_ID_Vaziat equals v.ID into vs
                    from v in vs.DefaultIfEmpty()
                    where c.FC_ID == fcId && (isCorporate || c.Pro_ID_VahedMali == orgId)
                          && (fromDate <= 0 || c.Tarikh >= fromDate) && (toDate <= 0 || c.Tarikh <= toDate)
                          && (isCorporate ? !db.SanadRefrenceIDs.Any(r => r.ConvertGood_ID == d.ID) : !db.VoucherRefrenceIDs.Any(r => r.ConvertGood_ID == d.ID))
                    orderby c.Tarikh, c.Code, d.ID
                    select new ConvertGoodsNoVoucherModelView
                    {
                        ID = d.ID,
                        Code = c.Code,
                        Codesort = d.Dom_ID_Noe,
                        DocTypeIdForGrid = d.Dom_ID_Noe,
                        NameDocType = n == null ? null : n.Title,
                        Tarikh = c.Tarikh,
                        NoeSanadStr = v == null ? null : v.Title,
                        Mablagh = d.Tedad * d.Price,
                        Madeh = d.Description ?? c.Description
                    };
            return q.ToList();
        }
    }
}
