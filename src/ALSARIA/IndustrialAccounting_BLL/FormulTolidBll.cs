/*
 * Validates and saves production formulas through FormulTolidDal. Add treats an ID or code of 0 as
 * unset and fills it with the next free value. Validate then checks the good, the rows and that
 * the code is unique, and stamps the user and the registration date and time. PrepareDetails
 * numbers the rows and links them to the formula before the DAL writes. Update runs the same steps
 * after confirming the formula exists. On failure a Farsi message is left in res and false is
 * returned.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.IndustrialAccounting_BLL.Dal;
using ALSARIA.Utility;

namespace ALSARIA.IndustrialAccounting_BLL
{
    /// <summary>
    /// Production formulas (فرمول تولید): the produced good and its rows (production base / consumed
    /// goods, overhead, wage, waste), saved by FrmFormulAdd and read by the formula picker and the
    /// production forms.
    /// </summary>
    public class FormulTolidBll : BLL
    {
        readonly FormulTolidDal _dal = new FormulTolidDal();

        public FormulTolidBll(CurrentUserView currentUser) : base(currentUser) { }

        public bool Add(ProductFormul entity, List<ProductFormulDetail> lstDetail, HesabdariDBDataContext db)
        {
            // The ID is assigned before Validate, so ExistsCode already excludes this formula's
            // own ID.
            if (entity.ID == 0)
                entity.ID = _dal.FindFreeID(db);
            if (entity.Code == 0)
                entity.Code = _dal.FindFreeCode(db);
            if (!Validate(entity, lstDetail, db))
                return false;
            entity.ProductFormulDetails = PrepareDetails(entity, lstDetail, db);
            return _dal.Add(entity, db);
        }

        public bool Update(ProductFormul entity, List<ProductFormulDetail> lstDetail, HesabdariDBDataContext db)
        {
            // Guards _dal.Update, which loads the stored header and writes into it.
            if (_dal.GetByID(entity.ID, db) == null)
            {
                res.FarsiMessage = FarsiMessages.ListIsEmpty;
                return false;
            }
            if (!Validate(entity, lstDetail, db))
                return false;
            entity.ProductFormulDetails = PrepareDetails(entity, lstDetail, db);
            return _dal.Update(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return _dal.Delete(id, db);
        }

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            return _dal.FindFreeCode(db);
        }

        public ProductFormul GetByID(int id, HesabdariDBDataContext db)
        {
            return _dal.GetByID(id, db);
        }

        public ProductFormul GetByCode(int code, HesabdariDBDataContext db)
        {
            return _dal.GetByCode(code, db);
        }

        /// <summary>
        /// A formula names its good, keeps a code no other formula holds, and has at least one row.
        /// </summary>
        bool Validate(ProductFormul entity, List<ProductFormulDetail> lstDetail, HesabdariDBDataContext db)
        {
            // A Kal_ID of 0 or below, a null row list and an empty row list all fail with the same
            // message.
            if (entity.Kal_ID <= 0 || lstDetail == null || !lstDetail.Any())
            {
                res.FarsiMessage = FarsiMessages.NoDataIsNull;
                return false;
            }
            if (_dal.ExistsCode(entity.Code, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }
            // The stamps are set only once both checks pass, and they overwrite any values the
            // caller supplied.
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();
            return true;
        }

        List<ProductFormulDetail> PrepareDetails(ProductFormul entity, List<ProductFormulDetail> lstDetail, HesabdariDBDataContext db)
        {
            // Rows are numbered one after another from the next free detail ID. With a highest
            // detail ID of 40, three rows get 41, 42 and 43. On update the old rows still exist at
            // this point, so the new IDs start above them.
            int id = _dal.FindFreeDetailID(db);
            List<ProductFormulDetail> result = new List<ProductFormulDetail>();
            foreach (ProductFormulDetail item in lstDetail)
            {
                item.ID = id++;
                item.For_ID = entity.ID;
                // The navigation is cleared so the row is linked to its formula by For_ID alone.
                item.ProductFormul = null;
                result.Add(item);
            }
            return result;
        }
    }
}
