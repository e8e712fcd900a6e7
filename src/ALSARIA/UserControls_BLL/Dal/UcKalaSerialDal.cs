// Written for ALSARIA from its callers (UcKalaSerialBll, ucKalaSerialProperty): the serials of one product.
using ALSARIA.Entity;
using ALSARIA.UserControls_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.UserControls_BLL.Dal
{
    /// <summary>
    /// Looks up KalaSerial rows through the data context: one row by ID, one row by serial text or
    /// by Mat_ID within a product (Kal_ID), or the product's whole list. Each single lookup returns
    /// null when no row matches.
    /// </summary>
    public class UcKalaSerialDal
    {
        public KalaSerial GetByID(int id, HesabdariDBDataContext db)
        {
            return db.KalaSerials.FirstOrDefault(x => x.ID == id);
        }

        /// <summary>
        /// The serial is matched only within kalId, so the same serial under another product is not
        /// found.
        /// </summary>
        public KalaSerial GetBySerial(int kalId, string code, HesabdariDBDataContext db)
        {
            return db.KalaSerials.FirstOrDefault(x => x.Kal_ID == kalId && x.Serial == code);
        }

        public KalaSerial GetByMat_ID(int kalId, long matId, HesabdariDBDataContext db)
        {
            return db.KalaSerials.FirstOrDefault(x => x.Kal_ID == kalId && x.Mat_ID == matId);
        }

        public List<ucKalaSerialView> GetList(int kalId, HesabdariDBDataContext db)
        {
            // Rows are sorted by serial text, not by number, and a null StartDate or WarrantyDays
            // becomes 0.
            return db.KalaSerials.Where(x => x.Kal_ID == kalId).OrderBy(x => x.Serial)
                .Select(x => new ucKalaSerialView
                {
                    ID = x.ID,
                    Mat_ID = x.Mat_ID,
                    Serial = x.Serial,
                    Pin1 = x.Pin1,
                    Pin2 = x.Pin2,
                    StartDate = x.StartDate ?? 0,
                    WarrantyDays = x.WarrantyDays ?? 0
                }).ToList();
        }
    }
}
