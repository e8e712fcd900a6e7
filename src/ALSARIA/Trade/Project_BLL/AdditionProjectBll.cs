// Goods into a project (Bargeh of kind NoeBargeh.AdditionProject, as 165 reads them back joined to their
// PlanningProgram) for 121 frmAdditionProjectAdd, written from its calls (Add/Update/Delete; GetByID and
// GetVoucher come from BargehBll); the checks follow 119 AdditionBll's slip save.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Base_BLL.Dal;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Project_BLL
{
    /// <summary>
    /// Add and Update check the input, check the finance cycle, then store the header with its
    /// lines through BargehDal. Update and Delete refuse a slip that a voucher already names. Every
    /// refusal fills res and throws HiException, so the bool results of these methods are only ever
    /// true.
    /// </summary>
    public class AdditionProjectBll : BargehBll
    {
        /// <summary>
        /// Dal and Noe both take the kind passed to the constructor, so a subclass reads and writes
        /// only slips of its own kind.
        /// </summary>
        private readonly BargehDal Dal;
        private readonly NoeBargeh Noe;

        public AdditionProjectBll(CurrentUserView currentUser) : this(currentUser, NoeBargeh.AdditionProject) { }

        /// <summary>For DeductionProjectBll: the same slip and checks, stored under another kind.</summary>
        protected AdditionProjectBll(CurrentUserView currentUser, NoeBargeh noe) : base(currentUser, noe)
        {
            Noe = noe;
            Dal = new BargehDal(currentUser, noe);
        }

        /// <summary>A project, a party and at least one line with a quantity are needed (res tells which failed).</summary>
        private void CheckValidation(Bargeh entity, List<BargehDetail> lstDetail)
        {
            // The checks run in this order and stop at the first failure, so res holds only that
            // one message. A PP_ID that is null, 0 or negative counts as no project.
            if (entity.PP_ID == null || entity.PP_ID <= 0)
            {
                res.FarsiMessage = "پروژه انتخاب نشده است";
                throw new HiException(res);
            }
            if (entity.Taf_ID_Moshtari == null || entity.Taf_ID_Moshtari <= 0)
            {
                res.FarsiMessage = "طرف تفصیلی انتخاب نشده است";
                throw new HiException(res);
            }
            // One line without a positive quantity rejects the whole slip; for example, lines with
            // quantities 3 and 0 fail.
            if (lstDetail == null || lstDetail.Count == 0 || lstDetail.Any(a => a.Tedad <= 0))
            {
                res.FarsiMessage = "هیچ کالایی وارد نشده است";
                throw new HiException(res);
            }
        }

        private void SetDetails(Bargeh entity, List<BargehDetail> lstDetail)
        {
            // Each line is cloned and its Bar_ID set to the header's ID, so entity.ID must already
            // hold its final value when this runs.
            entity.BargehDetails = lstDetail.Select(d => { var c = d.Clone(); c.Bar_ID = entity.ID; return c; }).ToList();
            SetGuid(entity);
        }

        public bool Add(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db)
        {
            CheckValidation(entity, lstDetail);
            CheckFinanceCycle(entity, db);
            // The ID is taken before SetDetails, because each line copies it as its Bar_ID.
            entity.ID = Dal.FindFreeID(db);
            // A code of 0 asks for the next free code in the year and organisation; a typed code
            // is checked against those already in use.
            if (entity.Code == 0)
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            else if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, 0, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            SetValue(entity, Noe);
            SetDetails(entity, lstDetail);
            Dal.Add(entity, db);
            UpdateAkharinFaaliat(entity, db);
            return true;
        }

        /// <summary>Replaces the header and lines of a stored addition that no voucher names yet.</summary>
        public bool Update(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db)
        {
            CheckValidation(entity, lstDetail);
            CheckFinanceCycle(entity, db);
            // The permission and voucher checks come before the code check, so a slip that cannot
            // be edited is refused whatever its code.
            CanEditOrDeleteAuthorizedUsers(entity.ID, db);
            CheckNoVoucher(entity.ID, db);
            // Passing entity.ID here keeps the slip's own stored code from counting as a
            // duplicate.
            if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, entity.ID, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            SetValue(entity, Noe);
            // The stored lines are deleted and the new list written, so the lines are replaced,
            // not merged.
            Dal.DeleteDetail(entity.ID, db);
            SetDetails(entity, lstDetail);
            Dal.Update("", entity, db);
            UpdateAkharinFaaliat(entity, db);
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // Delete skips CheckValidation and CheckFinanceCycle and needs only the permission and
            // no-voucher checks.
            CanEditOrDeleteAuthorizedUsers(id, db);
            CheckNoVoucher(id, db);
            Dal.Delete("", id, db);
            return true;
        }

        private void CheckNoVoucher(int id, HesabdariDBDataContext db)
        {
            // A slip counts as posted if a VoucherRefrenceID row names it with Vou_ID above 0, or
            // if any SanadRefrenceID row names it at all. A reference row with Vou_ID 0 does not
            // block.
            if (db.VoucherRefrenceIDs.Any(c => c.Bar_ID == id && c.Vou_ID > 0) || db.SanadRefrenceIDs.Any(c => c.Bar_ID == id))
            {
                res.FarsiMessage = FarsiMessages.AmaliatSanadDarad;
                throw new HiException(res);
            }
        }
    }
}
