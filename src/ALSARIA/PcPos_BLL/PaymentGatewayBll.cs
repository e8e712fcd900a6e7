/*
 * Manages payment gateways stored as OtherProperty rows of the PGWayArzeshha kind, built on
 * OtherPropertyBll. Listing is passed to PaymentGatewayDal. Add and Update validate through this
 * class's own CheckFormFields, then force Dom_ID to the gateway kind, so a saved row always
 * belongs to that kind whatever the caller set. Only Add runs the activation check (skipped in
 * develop mode) and assigns a free ID when none is given. Delete reports a failed delete by
 * returning false with a message, while the other failures throw HiException carrying res.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.PcPos_BLL.Models;
using ALSARIA.PcPos_BLL.DAL;
using ALSARIA.Properties_BLL;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.PcPos_BLL
{
    public class PaymentGatewayBll : OtherPropertyBll
    {
        PaymentGatewayDal dal;
        /// <summary>
        /// The gateway kind is passed to the base class along with the user.
        /// </summary>
        public PaymentGatewayBll(CurrentUserView currentUser) : base(currentUser, NoeRadifProperties.PGWayArzeshha)
        {
            dal = new PaymentGatewayDal();
        }
        public List<PaymentGatewayView> GetAllView(HesabdariDBDataContext db)
        {
            return dal.GetAllView(db);
        }
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Update does not repeat this activation check.
            if (!CurrentUser.Current.IsDevelopMode)
                new SystemActivationBll(CurrentUser).IsActivePaymentGateway(db);
            CheckFormFields(entity, false, db);
            // An ID of 0 means a new ID is allocated with FindFreeID; any other ID must not
            // already exist, or the call throws.
            if (entity.ID == 0)
                entity.ID = dal.FindFreeID(db);
            else if (dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            // Dom_ID is overwritten after validation, so any value the caller supplied is ignored.
            entity.Dom_ID = (int)NoeRadifProperties.PGWayArzeshha;
            dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.AnbarAfzoodeShod;
            return true;
        }
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            CheckFormFields(entity, true, db);
            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            entity.Dom_ID = (int)NoeRadifProperties.PGWayArzeshha;
            dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // When dal.Delete returns false, no exception is thrown: CannotDeleteRecord is put in
            // res and false is returned.
            var result = dal.Delete(id, db);
            if (result)
            {
                res.FarsiMessage = FarsiMessages.RecordDeleted;
                return true;
            }
            else
            {
                res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
                return false;
            }
        }

        bool CheckFormFields(OtherProperty model, bool foredit, HesabdariDBDataContext db)
        {
            // Taf_ID and Dom_ID_Detail are lifted comparisons, so null fails "> 0" just as zero
            // does.
            if (!(model.Taf_ID > 0))
            {
                res.FarsiMessage = ConstMessageFa.HesabTafsiliNadarad;
                throw new HiException(res);
            }
            if (!(model.Dom_ID_Detail > 0))
            {
                res.FarsiMessage = ConstMessageFa.NodatRavradiNadarad;
                throw new HiException(res);
            }
            // A null, blank or whitespace Title is rejected. For Name, Url and SystemTitle the
            // null-conditional gives null, and null <= 0 is false, so only blank or whitespace text
            // is rejected.
            if (string.IsNullOrWhiteSpace(model.Title))
            {
                res.FarsiMessage = ConstMessageFa.TitleNabayadKhali;
                throw new HiException(res);
            }
            if (model.Name?.Trim().Length <= 0)
            {
                res.FarsiMessage = ConstMessageFa.NameNabayadKhali;
                throw new HiException(res);
            }
            if (model.Url?.Trim().Length <= 0)
            {
                res.FarsiMessage = ConstMessageFa.UrlNabayadKhali;
                throw new HiException(res);
            }
            if (model.SystemTitle?.Trim().Length <= 0)
            {
                res.FarsiMessage = ConstMessageFa.SystemTitleNabayadKhali;
                throw new HiException(res);
            }
            // A null Dom_ID_Type is treated as RH_Value, so the formula rules apply only when the
            // type is set to RH_Formul explicitly; a null Value then still passes, as with Name
            // above.
            if ((model.Dom_ID_Type ?? (int)NoeRadifType.RH_Value) == (int)NoeRadifType.RH_Formul)
            {
                if (!(model.Pro_ID > 0))
                {
                    res.FarsiMessage = ConstMessageFa.FoolderTanzimatRadifehaNadarad;
                    throw new HiException(res);
                }
                if (model.Value?.Trim().Length <= 0)
                {
                    res.FarsiMessage = ConstMessageFa.FormoolNabayadKhali;
                    throw new HiException(res);
                }
            }

            // Parent rules: the node cannot be its own parent, the parent must exist, the parent
            // must itself be top level, and the node being moved must have no children. This
            // allows only one level of nesting.
            if (model.Pro_ID_Parent > 0)
            {
                if (model.Pro_ID_Parent == model.ID)
                {
                    res.FarsiMessage = ConstMessageFa.FolderParentNodeNaMohtamel;
                    throw new HiException(res);
                }
                // The nullable parent ID is cast to int for the inherited lookup.
                var parent = GetByID((int)model.Pro_ID_Parent, db);
                if (parent == null)
                {
                    res.FarsiMessage = ConstMessageFa.FolderSathParentNayaft;
                    throw new HiException(res);
                }
                if (parent.Pro_ID_Parent > 0)
                {
                    res.FarsiMessage = ConstMessageFa.FolderParentNodeSathParentNadarad;
                    res.EnglishMessage = "This node Parent cant have Parent, please select another Parent node";
                    throw new HiException(res);
                }
                // For example, if node A has child B, setting A's Pro_ID_Parent throws, and the
                // message lists B's title on its own line.
                var children = GetByPro_ID_Parent(model.ID, db);
                if (children != null && children.Any())
                {
                    res.FarsiMessage = ConstMessageFa.FolderZirshakheymojood + Environment.NewLine;
                    foreach (var item in children)
                    {
                        res.FarsiMessage += item.Title + Environment.NewLine;
                    }
                    throw new HiException(res);
                }
            }

            return true;
        }

    }
}
