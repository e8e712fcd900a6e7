using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Trade.RealEstate_BLL.Models;

namespace ALSARIA.Trade.RealEstate_BLL.Dal
{
    public partial class EstateDal
    {
        /// <summary>
        /// The estate list of frmEstateView: a status of zero or below and dates of zero or below
        /// leave that filter open. Sale, rent and mortgage read as offered when their Domain is 507 (yes).
        /// </summary>
        public List<EstateView> GetListView(int domIdStatus, int sDate, int eDate, HesabdariDBDataContext db)
        {
            // Applicants are Estate rows too (row type 1430): the list holds the estates (1429).
            var query = db.Estates.Where(p => p.Dom_ID_RowType == 1429);
            if (domIdStatus > 0) query = query.Where(p => p.Dom_ID_Status == domIdStatus);
            if (sDate > 0) query = query.Where(p => p.Tarikh >= sDate);
            if (eDate > 0) query = query.Where(p => p.Tarikh <= eDate);
            var list = query.OrderBy(p => p.Code).ToList();
            var domIds = list.Select(p => p.Dom_ID_Type).Concat(list.Select(p => p.Dom_ID_Status)).Distinct().ToList();
            var titles = db.Domains.Where(d => domIds.Contains(d.ID)).ToList().ToDictionary(d => d.ID, d => d.Title);
            return list.Select(p => new EstateView
            {
                ID = p.ID,
                Mat_ID = p.Mat_ID,
                Code = p.Code,
                Tarikh = p.Tarikh,
                Dom_ID_Type = p.Dom_ID_Type,
                Dom_ID_Status = p.Dom_ID_Status,
                Dom_Title_Type = titles.TryGetValue(p.Dom_ID_Type, out var type) ? type : null,
                Dom_Title_Status = titles.TryGetValue(p.Dom_ID_Status, out var status) ? status : null,
                FullName = (p.Fname + " " + p.Lname).Trim(),
                Tel = p.Tel,
                Mobile = p.Mobile,
                IsSale = p.Dom_ID_Sale == 507,
                IsRent = p.Dom_ID_Rent == 507,
                IsMortgage = p.Dom_ID_Mortgage == 507,
                PriceSale = p.PriceSale ?? 0,
                PriceRent = p.PriceRent ?? 0,
                PriceMortgage = p.PriceMortgage ?? 0,
                Space = p.Space ?? 0,
                Foundation = p.Foundation ?? 0,
                FloorCount = p.FloorCount ?? 0,
                SleepCount = p.SleepCount ?? 0,
            }).ToList();
        }
    }
}
