/*
 * Handles the purchase form's menu and toolbar actions: deleting the saved purchase, choosing a
 * saved purchase to edit, copying lines from a received trust document, and opening attachments.
 * Actions on a stored record first check ForEdit. Loading and deleting set MyObject and ForEdit
 * together before refreshing the form through FillgridPurchaseDetales. Each database action opens
 * its own context from GetDb and disposes it when the block ends.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.Base;
using ALSARIA.TrustedGoods_BLL;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder
{
    public partial class frmTrustedGoodsPurchaseAdd : frmBaseNew
    {
		#region Event Handlers
		private void toolStripMenuItem_DeleteObject_Click(object sender, EventArgs e)
        {
            // Only a record loaded for editing can be deleted; for a new entry the handler shows
            // the message and stops.
            if (!this.ForEdit)
            {
                OkErrorMessage.ShowMessage("مورد جاری هنوز ثبت نشده است و یا اینکه تغییری در آن ایجاد نشده است");
                return;
            }

            if (YesNoMessage.ShowMessage("آیا مطمئن به حذف مورد جاری هستید؟", "حذف رکورد") != DialogResult.Yes)
                return;

            using (HesabdariDBDataContext dbContext = GetDb())
            {
                TrustedGoodsPurchaseBll trustedGoodsPurchaseBll = new TrustedGoodsPurchaseBll(UserStatic.CurrentUser);
                // The BLL delete gets this same context, so all of its changes share one
                // transaction; a false result or an exception rolls the whole delete back.
                var transaction = dbContext.Database.BeginTransaction();
                try
                {
                    if (trustedGoodsPurchaseBll.Delete(this.MyObject.ID, dbContext))
                        transaction.Commit();
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(trustedGoodsPurchaseBll.LastOperationResult);
                    }
                }
                catch (Exception exc)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exc.Message);
                    // After an exception the handler returns here, so MyObject and ForEdit keep
                    // their values.
                    return;
                }
            }

            // Flags the change, then drops the record, the edit mode and the shown code, so the
            // form returns to new-entry state.
            Changed = true;
            MyObject = null;
            ForEdit = false;
            ucAutoCodeProperty1.txtCode.Text = "";
            FillgridPurchaseDetales();
        }

        private void toolStripButton_Help_Click(object sender, EventArgs e)
        {
            // The picker lists only trusted-goods purchase records; cancelling leaves the current
            // form unchanged.
            var frm = new ALSARIA.Trade.Base.frmSelectBargeh( NoeBargeh.TrustedGoodsPurchase);

            if (frm.ShowDialog() != DialogResult.OK)
                return;

            TrustedGoodsPurchaseBll trustedGoodsPurchaseBll = new TrustedGoodsPurchaseBll(UserStatic.CurrentUser);
            // The record is read in a context that is disposed right after this call.
            using (HesabdariDBDataContext dbContext = GetDb())
                MyObject = trustedGoodsPurchaseBll.GetByID(frm.SelectedId, dbContext);
            ForEdit = true;
            FillgridPurchaseDetales();
        }

        private void toolStripMenuItem_Load_Click(object sender, EventArgs e)
        {
            // Nothing is copied until a trust document is present in btnAzSatFactoor.
            if (this.btnAzSatFactoor.MyTrustedGoods == null)
                return;

            this.ucTafsiliMoshtari.SetTafsili(this.btnAzSatFactoor.MyTrustedGoods.Taf_ID_Moshtari);
            this.ucContractProperty1.SetContract(this.btnAzSatFactoor.MyTrustedGoods.Con_ID);
            this.ucProjectProperty1.SetPlanningProgram(this.btnAzSatFactoor.MyTrustedGoods.PP_ID);

            // Replaces any earlier line list rather than adding to it.
            this._lstFactorDetails = new List<BargehDetail>();

            // Each line keeps its source id in BD_ID and gets ID 0 before cloning, so the source
            // line is changed too; for example, a line with ID 42 gives a copy with BD_ID 42 and
            // ID 0.
            foreach (var bargehDetail in this.btnAzSatFactoor.MyTrustedGoods.BargehDetails)
            {
                bargehDetail.BD_ID = bargehDetail.ID;
                bargehDetail.ID = 0;

                this._lstFactorDetails.Add(Clones.Clone(bargehDetail));
            }

            FillgridPurchaseDetales();
        }

        private void toolStripButton_OpenAttachments_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton_OpenAttachmentsFolder_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton_Attachments_Click(object sender, EventArgs e)
        {
            // Attachments need a saved record, so this uses the same ForEdit check as delete.
            if (!ForEdit)
            {
                OkErrorMessage.ShowMessage("مورد جاری هنوز ثبت نشده است و یا اینکه تغییری در آن ایجاد نشده است");
                return;
            }

            // The attachment window is keyed by this ID under the trusted-goods purchase
            // attachment type.
            int attachedId = this._MyObject.ID;
            ALSARIA.UserControls.Forms.frmAttachment frm = new ALSARIA.UserControls.Forms.frmAttachment(AttachmentType.TrustedGoodsPurchaseAttachmentFolderAddress, attachedId);
            frm.ShowDialog();
        }
        #endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true; the base class then releases its
			// own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
