/*
 * Validates and saves guarantee records in a data context that the caller supplies. Every
 * rejection sets a Farsi message on the inherited res object and throws HiException. Add and
 * Update both run CheckFormFields, require the record's finance cycle to be open and require the
 * cycle's Code to match the year of Tarikh; only then are the ID and Code checked. Update and
 * Delete refuse a guarantee that already has a voucher reference with a positive Vou_ID. Add also
 * creates a Matter and stores its ID on the guarantee, and Delete removes attachments before the
 * record; the read methods pass straight through to GuaranteeDal.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Enums;
using System.Data.SqlClient;
using ALSARIA.Trade.Contractor_BLL.Dal;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Entity;
using ALSARIA.Common_BLL;
using ALSARIA.Controls_BLL;
using ALSARIA.Authentication_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Trade.Guarantee_BLL.Models; 
using ALSARIA.Utility;

namespace ALSARIA.Trade.Contractor_BLL
{
    using Guarantee = ALSARIA.Entity.Guarantee;
    public class GuaranteeBll : BLL
    {
        /// <summary>
        /// One data-access instance, created in the constructor and shared by every method of this
        /// object.
        /// </summary>
        GuaranteeDal _Dal;

        public GuaranteeBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _Dal = new GuaranteeDal();
        }


        /// <summary>
        /// Returns true on success; a failed check throws rather than returning false. The steps
        /// run in this order: system activation, field checks, finance cycle, ID, Code, Matter,
        /// insert.
        /// </summary>
        public bool Add(Guarantee entity, HesabdariDBDataContext db)
        {
            var systemActivationBll = new SystemActivationBll(CurrentUser);
            systemActivationBll.IsActiveGuaranteeSystem(db);

            CheckFormFields(entity, FormActionType.InsertRecord, db);

            #region finance cycle control
            var finance_Cycle = new Finance_CycleBll(CurrentUser);
            // A closed cycle is rejected with the message that Finance_CycleBll left in
            // LastOperationResult.
            if (!finance_Cycle.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = finance_Cycle.LastOperationResult.FarsiMessage;
                throw new Entity.HiException(res);
            }

            var financeCycle = finance_Cycle.GetByID(entity.FC_ID, db);
            // The cycle's Code must equal the year of Tarikh, so a cycle with Code 1402 and a
            // Tarikh whose getYear result is 1401 is rejected.
            if (financeCycle.Code != Utility.PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = Properties.Messages.YearCodeAtYearDateNotSuitable;
                throw new Entity.HiException(res);
            }
            #endregion

            // An ID of 0 means one should be assigned, and the next free ID from the Dal is used;
            // a nonzero ID supplied by the caller must not already exist.
            if (entity.ID == 0)
                entity.ID = _Dal.FindFreeID(db);
            else if (_Dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new Entity.HiException(res);
            }


            // Code follows the same rule, but ExistsCode is also given the ID settled just above,
            // so the ID step must come first.
            if (entity.Code == 0)
                entity.Code = _Dal.FindFreeCode(db);
            else if (_Dal.ExistsCode(entity.Code, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new Entity.HiException(res);
            }

            var _Matter = new MatterBll(CurrentUser);
            // A Matter of type Guarantee is created for the same cycle and unit before the insert,
            // and its ID is stored on the entity.
            entity.Mat_ID = _Matter.Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.Guarantee, db).ID;

            _Dal.Add(entity, db);

            return true;
        }

        /// <summary>
        /// Checks the fields in a fixed order and throws on the first failure, so each call reports
        /// at most one message; it returns true only when every check passes.
        /// </summary>
        public bool CheckFormFields(Guarantee entity, FormActionType action, HesabdariDBDataContext db)
        {
            if (entity.FC_ID == 0)
            {
                res.FarsiMessage = Properties.Messages.PleaseWriteYearCode;
                throw new Entity.HiException(res);
            }

            if (entity.Pro_ID_VahedMali == 0)
            {
                res.FarsiMessage = Properties.Messages.ErrOrgCodeIsEmpty;
                throw new HiException(res);
            }

            // Tarikh and the Dom_ID fields below use <= 0, so negative values also fail, whereas
            // FC_ID, Pro_ID_VahedMali and Dom_ID_Status reject only exactly 0.
            if (entity.Tarikh <= 0)
            {
                res.FarsiMessage = Properties.Messages.ErrDateIsEmpty;
                throw new HiException(res);
            }

            if (entity.Dom_ID_Status == 0)
            {
                res.FarsiMessage = Properties.Messages.ErrGuaranteeStatusIsEmpty;
                throw new HiException(res);
            }
            
            

            if (entity.Dom_ID_RowType <= 0)
            {
                res.FarsiMessage = Properties.Messages.ErrGuaranteeRowTypeEmpty;
                throw new HiException(res);
            }

            

            if (entity.Dom_ID_Marja <= 0)
            {
                res.FarsiMessage = Properties.Messages.ErrGuaranteeMarjaEmpty;
                throw new HiException(res);
            }

            if (entity.Dom_ID_Type <= 0)
            {
                res.FarsiMessage = Properties.Messages.ErrGuaranteeTypeEmpty;
                throw new HiException(res);
            }

            if (entity.Price <= 0)
            {
                res.FarsiMessage = Properties.Messages.ErrPriceEmpty;
                throw new HiException(res);
            }

            // Marja 2032 or 2033 requires a contract ID, and every other Marja value requires a
            // Taf_ID instead; a null or 0 value fails in both cases.
            if (entity.Dom_ID_Marja == 2033 || entity.Dom_ID_Marja == 2032)
            {
                if (entity.Con_ID == null || entity.Con_ID.GetValueOrDefault()==0)
                {
                    res.FarsiMessage = Properties.Messages.ErrContractEmpty;
                    throw new HiException(res);
                }
            }
            else
            {
                if (entity.Taf_ID == null || entity.Taf_ID.GetValueOrDefault() == 0)
                {
                    res.FarsiMessage = Properties.Messages.ErrTafsiliContractEmpty;
                    throw new HiException(res);
                }
            }

            // Type 2042 also needs a positive bank ID and a branch title that is not blank after
            // trimming.
            if (entity.Dom_ID_Type == 2042)
            {
                if (entity.Pro_ID_Bank == null || entity.Pro_ID_Bank.GetValueOrDefault() <= 0)
                {
                    res.FarsiMessage = Properties.Messages.ErrBankCodeEmpty;
                    throw new HiException(res);
                }

                if (entity.BranchTitle == null || entity.BranchTitle.Trim().Length == 0)
                {
                    res.FarsiMessage = Properties.Messages.ErrBranchIsEmpty;
                    throw new HiException(res);
                }
            }

            // Every type except 2044 needs a DocumentNumber that is not blank after trimming, and
            // the message names the missing number according to the type.
            if (entity.Dom_ID_Type != 2044)
            {
                if (entity.DocumentNumber == null || entity.DocumentNumber.Trim().Length == 0)
                {
                    // Types other than 2041, 2042 and 2043 get no label text in the message.
                    string tempText = "";
                    if (entity.Dom_ID_Type == 2041)
                        tempText = Properties.Messages.ChequeNumber;
                    else if (entity.Dom_ID_Type == 2042)
                        tempText = Properties.Messages.BondNumber;
                    else if (entity.Dom_ID_Type == 2043)
                        tempText = Properties.Messages.BankDebitReceiptNumber;

                    res.FarsiMessage = string.Format(Properties.Messages.XEmpty, tempText);
                    throw new HiException(res);
                }
            }

            return true;
        }

        /// <summary>
        /// Runs the same field and finance cycle checks as Add, but the ID must already exist and
        /// is never assigned; on success res carries the RecordUpdated message.
        /// </summary>
        public bool Update(Guarantee entity, HesabdariDBDataContext db)
        {
            CheckFormFields(entity, FormActionType.UpdateRecord, db);

            #region finance cycle control
            var finance_Cycle = new Finance_CycleBll(CurrentUser);
            if (!finance_Cycle.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = finance_Cycle.LastOperationResult.FarsiMessage;
                throw new Entity.HiException(res);
            }

            var financeCycle = finance_Cycle.GetByID(entity.FC_ID, db);
            if (financeCycle.Code != Utility.PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = Properties.Messages.YearCodeAtYearDateNotSuitable;
                throw new Entity.HiException(res);
            }
            #endregion

            #region to handle double save
            // If a voucher reference for this guarantee has a positive Vou_ID, the update is
            // refused and the user is asked to click the main button; this check runs before the
            // existence check.
            var _VoucherRefrenceIDBll = new VoucherRefrenceIDBll(CurrentUser);
            VoucherRefrenceID pldrDocID_Codeingit = _VoucherRefrenceIDBll.GetByCodeGuarantee(entity.ID, db);

            if (pldrDocID_Codeingit != null && pldrDocID_Codeingit.Vou_ID > 0)
            {
                res.FarsiMessage = Properties.Messages.ThisRecordHasBeenChangedB + Environment.NewLine + Properties.Messages.PleaseClickMainButton;
                throw new HiException(res);
            }
            #endregion

            if (!_Dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new Entity.HiException(res);
            }

            // A Code of 0 is replaced with a free code, so an update can renumber the record; a
            // nonzero code must pass ExistsCode for this ID.
            if (Types.ToInt(entity.Code) == 0)
                entity.Code = _Dal.FindFreeCode(db);
            else if (_Dal.ExistsCode(entity.Code, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new Entity.HiException(res);
            }

            _Dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;

            return true;
        }

        /// <summary>
        /// Loads the stored record first, so its own FC_ID decides the finance cycle check; unlike
        /// Add and Update, the Tarikh year is not compared here.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!_Dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new Entity.HiException(res);
            }

            Guarantee guarantee = GetByID(id, db);

            #region کنترل مدیریت تغییر سال
            var finance_CycleBll = new Finance_CycleBll(CurrentUser);
            if (!finance_CycleBll.FinanceIsOpen(guarantee.FC_ID, db))
            {
                res.FarsiMessage = finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new Entity.HiException(res);
            }
            #endregion

            #region to handle double save
            var _VoucherRefrenceIDBll = new VoucherRefrenceIDBll(CurrentUser);
            // This is the same voucher guard as in Update, applied to the stored guarantee's ID.
            VoucherRefrenceID pldrDocID_Codeingit = _VoucherRefrenceIDBll.GetByCodeGuarantee(guarantee.ID, db);

            if (pldrDocID_Codeingit != null && pldrDocID_Codeingit.Vou_ID > 0)
            {
                res.FarsiMessage = Properties.Messages.ThisRecordHasBeenChangedB + Environment.NewLine + Properties.Messages.PleaseClickMainButton;
                throw new HiException(res);
            }
            #endregion

            AttachmentBll attachmentBLL = new AttachmentBll(CurrentUser);
            // Attachments of type Guarantee for this ID are removed before the guarantee row
            // itself.
            attachmentBLL.Delete(AttachmentType.Guarantee, id, db);

            _Dal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;

            return true;
        }

        public Guarantee GetByCode(int code, HesabdariDBDataContext db)
        {
            return _Dal.GetByCode(code, db);
        }

        public Voucher GetVoucher(int id, HesabdariDBDataContext db)
        {
            return _Dal.GetVoucher(id, db);
        }

        public Guarantee GetByID(int id, HesabdariDBDataContext db)
        {
            return _Dal.GetByID(id, db);
        }

        

        /// <summary>
        /// Takes a SqlConnection instead of the data context and hands fcId, orgId and domIdRowType
        /// unchanged to the Dal query.
        /// </summary>
        public List<GuaranteeView> GetAllView(int fcId, int orgId, int domIdRowType, SqlConnection cnn)
        {
            return _Dal.GetAllView(fcId, orgId, domIdRowType, cnn);
        }
    }
}
