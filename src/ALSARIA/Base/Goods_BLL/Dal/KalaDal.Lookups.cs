/*
 * Read-only lookups over the kalas table and its barcodes, each run against a data context
 * supplied by the caller. Most methods filter on Pro_ID_VahedMali: an orgId of 0 skips that
 * filter, and any other value keeps only rows whose column equals it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.Enums;


namespace ALSARIA.Base.Goods_BLL.Dal
{
    public partial class KalaDal
    {


        public List<BarCode> FindFreeBarCode(int orgId, HesabdariDBDataContext db)
        {
            var lst = from a in db.BarCodes join k in db.kalas on a.Kal_ID equals k.ID where (orgId == 0 || (k.Pro_ID_VahedMali != null && k.Pro_ID_VahedMali == orgId)) select k.ID;
            // When no barcode joins to a matching kala, the method returns null rather than an
            // empty list.
            bool exist = lst.Any();
            if (exist == false)
                return null;
            // Repeats the join from the existence check, this time selecting the barcode rows
            // themselves.
            var lst1 = from a in db.BarCodes join k in db.kalas on a.Kal_ID equals k.ID where (orgId == 0 || (k.Pro_ID_VahedMali != null && k.Pro_ID_VahedMali == orgId)) select a;
            return lst1.ToList();
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return (from k in db.kalas
                    where k.ID == id
                    select k).Any();
        }

        public kala GetByID(int id, HesabdariDBDataContext db)
        {
            // Eagerly loads BarCodes and KalaProperties, and returns null when no kala has this
            // id.
            return (from k in db.kalas.Where(p => p.ID == id).Include(p => p.BarCodes).Include(p => p.KalaProperties) select k).FirstOrDefault();
        }


        public List<kala> GetByIDs(List<Int32> lstIds, HesabdariDBDataContext db)
        {
            return (from k in db.kalas where lstIds.Contains(k.ID) select k).ToList();
        }

        public List<kala> GetByCodeKala(string codeKala, int orgId, HesabdariDBDataContext db)
        {
            return (from p in db.kalas where p.Code == codeKala && (orgId == 0 || (p.Pro_ID_VahedMali != null && p.Pro_ID_VahedMali == orgId)) select p).ToList();
        }

        public List<kala> GetAllList(int orgId, HesabdariDBDataContext db)
        {
            // Unlike the other filters, any orgId of 0 or below returns all kalas.
            return (from k in db.kalas where (orgId <= 0 || (k.Pro_ID_VahedMali != null && k.Pro_ID_VahedMali == orgId)) select k).ToList();
        }



    }
}
