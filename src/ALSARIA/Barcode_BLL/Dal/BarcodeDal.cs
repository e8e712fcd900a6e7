/*
 * Returns all BarCode rows with the given Kal_ID from the caller's context as a list, empty when
 * none match.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Barcode_BLL.Dal
{
    public class BarcodeDal
    {
        public List<BarCode> GetBarCodeByKal_ID(int kal_Id, HesabdariDBDataContext db)
        {
            return db.BarCodes.Where(p => p.Kal_ID == kal_Id).ToList();
        }
    }
}
