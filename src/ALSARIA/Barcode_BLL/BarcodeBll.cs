/*
 * Checks that the barcode system is active through SystemActivationBll, then gets the BarCode rows
 * for one Kal_ID from BarcodeDal, passing the caller's data context to both.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Barcode_BLL.Dal;
using ALSARIA.Entity;
using System.Collections.Generic;

namespace ALSARIA.Barcode_BLL
{
    public class BarcodeBll : BLL
    {
        /// <summary>
        /// Created once in the constructor and reused for every lookup on this instance.
        /// </summary>
        private BarcodeDal _barcodeDal;

        public BarcodeBll(CurrentUserView currentUser) : base(currentUser)
        {
            _barcodeDal = new BarcodeDal();
        }

        public List<BarCode> GetBarCodeByKal_ID(int kal_Id, HesabdariDBDataContext db)
        {
            // Runs before the query and uses the same context; its return value is not used here.
            new SystemActivationBll(CurrentUser).IsActiveBarcodeSystem(db);

            return _barcodeDal.GetBarCodeByKal_ID(kal_Id,db);            
        }

    }
}
