/*
 * Shows discount coupons in a grid, with two checkboxes as filters, and offers add, edit, delete,
 * refresh and SMS actions from the toolbar and the keyboard. On Load, CheckMahdoodiat runs and
 * then RefreshDG fills the grid from PopularityDiscountCouponBll.GetAllView. Add and edit open
 * frmDiscountCouponAdd modally and reload the grid when it returns OK or reports Changed. Delete
 * runs inside a database transaction and reloads only after a commit. When ForSearch is set,
 * double-click and Enter on the grid do not open the editor.
 */
using ALSARIA.EntityView;
using ALSARIA.Sms;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Entity.DBQuery;
using ALSARIA.Properties_BLL.Buys;
using ALSARIA.ViewEntity.Buys;
using ALSARIA.Static;
using ALSARIA.Tafsili;
using ALSARIA.Tafsili_ViewEntity;
using ALSARIA.Tafsili_BLL.Buys;
using ALSARIA.Enums;
using ALSARIA.Properties_BLL.SubSystems;

namespace ALSARIA.Trade.CustomerClub.BaseFolder.CouponFolder
{
    public class frmDiscountCouponList : frmBaseView
    {
        /// <summary>
        /// Rows from the last successful RefreshDG; if a later query throws, the grid is rebuilt
        /// from these earlier rows.
        /// </summary>
        List<PopularityCouponView> list;

        private IContainer components = null;
        private ucGridJanusProperty ucGridJanusProperty1;
        public ucToolbarProperty tlb;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private sCheckBox ch_ExpirationDate;
        private sCheckBox ch_IsActuve;

        /// <summary>
        /// Only sets up the toolbar and grid columns; rows are loaded when Load fires, not here.
        /// </summary>
        public frmDiscountCouponList(bool forSearch)
        {
            InitializeComponent();
            ForSearch = forSearch;          

            tlb.Init(new List<ToolbarButton>
            {
                new ToolbarButton {Type = ButtonType.Add,Shortcut = Shortcut.F2.ToString(),Click = OnBtnAddClick},
                new ToolbarButton {Type = ButtonType.Edit,Shortcut = Shortcut.F3.ToString(),Click = OnBtnEditClick},
                new ToolbarButton {Type = ButtonType.Delete,Shortcut = Shortcut.Del.ToString(),Click = OnBtnDeleteClick},
                new ToolbarButton {Type = ButtonType.Refresh,Shortcut = Shortcut.F5.ToString(),Click = OnBtnRefreshClick},
                new ToolbarButton {Type = ButtonType.SendSms, Click = OnBtnSendSmsClick},
                new ToolbarButton {Type = ButtonType.SendGroupSms, Click = OnBtnSendGroupSmsClick},
            }, true, "");
            ucGridJanusProperty1.DG.DoubleClick += DG_DoubleClick;
            // Grid columns come from the business layer's InitGrid, so the view type's columns are
            // defined there.
            ucGridJanusProperty1.Initialize(new PopularityDiscountCouponBll(CurrentUser).InitGrid());
            ucGridJanusProperty1.CheckAllChanged += CheckAllChangedEvent;

        }

        private void OnBtnSendSmsClick(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null) return;
            // The coupon id is read from the current row's column keyed by the pnlID resource.
            int popularityCouponID = Types.ToInt(ucGridJanusProperty1.GetCurrentCode(Properties.Resources.pnlID));

            PopularityDiscountCouponBll popularityDiscountCouponBll = new PopularityDiscountCouponBll(CurrentUser);
            using (HesabdariDBDataContext context = GetDb())
            {
                PopularityCoupon CurrentCoupon = popularityDiscountCouponBll.GetByID(popularityCouponID, context);
                // A coupon with no Taf_ID is looked up as 0; when no person is found the mobile
                // field is left empty for the user to fill.
                People people = new Common_BLL.PeopleBll(CurrentUser).GetByTaf_ID(CurrentCoupon.Taf_ID??0, context);

                List<KeyValue> replacingKeywordses = new List<KeyValue>();
                // The coupon id goes to the SMS form as a replacement keyword under the ID
                // resource key, for use in the message template.
                replacingKeywordses.Add(new KeyValue { Key = Properties.Resources.ID, Value = popularityCouponID });
                frmSendCustomSms frm = new frmSendCustomSms(SmsReferenceType.CustomerClubPopularityCoupon,
                people != null ? people.Mobile : "", replacingKeywordses);
                frm.SetDialogStatteForm(FormDialogState.Modal);
                frm.ShowDialog();
            }
        }

        private void OnBtnSendGroupSmsClick(object sender, EventArgs e)
        {
            // Selected is set per row by its checkbox or for all rows at once by
            // CheckAllChangedEvent.
            List<PopularityCouponView> selectedList = ucGridJanusProperty1.GetDataRows<PopularityCouponView>().Where(a => a.Selected).ToList();
            if (selectedList.Any() == false)
            {
                OkErrorMessage.ShowMessage(Properties.Resources.NoCustomerHasBeenSelected);
                return;
            }

            List<KeyValue> replacingKeywordses = new List<KeyValue>
            {
                new KeyValue
                {
                    Key = Properties.Resources.ID,
                    Value = string.Join(Properties.Resources.Comma, selectedList.Select(x=>x.ID.ToString()).ToArray())
                }
            };
            frmSendCustomGroupSms frm = new frmSendCustomGroupSms(SmsReferenceType.CustomerClubPopularityCoupon, replacingKeywordses);
            frm.SetDialogStatteForm(FormDialogState.Modal);
            frm.ShowDialog();

        }

        private void CheckAllChangedEvent()
        {
            // Before the first RefreshDG the grid has no data source, so there are no rows to
            // mark.
            if (ucGridJanusProperty1.DataSource == null)
                return;

            var source = ucGridJanusProperty1.GetDataRows<PopularityCouponView>();
            foreach (PopularityCouponView item in source)
            {
                // Copies the select-all checkbox state onto every bound row; UpdateData and
                // Refresh then make the grid show the changed flags.
                item.Selected = ucGridJanusProperty1.btnSelectAll.Checked;
            }
            ucGridJanusProperty1.DG.UpdateData();
            ucGridJanusProperty1.DG.Refresh();
        }

        private void DG_DoubleClick(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
                return;
            // In search mode a double-click does not open the editor.
            if (ForSearch)
                return;

            tlb.Button(ButtonType.Edit).PerformClick();
        }

        /// <summary>
        /// Passes the active-only and expiration checkbox states to GetAllView; the connection is
        /// disposed as soon as the query returns.
        /// </summary>
        public override void RefreshDG()
        {
            PopularityDiscountCouponBll bll = new PopularityDiscountCouponBll(CurrentUser);
            try
            {
                using (SqlConnection cnn = GetCnn())
                {
                    list = bll.GetAllView(ch_IsActuve.Checked, ch_ExpirationDate.Checked, cnn);
                }
            }
            catch (Exception ex)
            {
                // The error is shown and the method continues, so the grid is still rebound below.
                OkErrorMessage.ShowMessage(ex);
            }

            // Only the first load can leave list null (when it fails); an empty list keeps the
            // grid bound with no rows.
            if (list == null)
            {
                list = new List<PopularityCouponView>();
            }

            // The grid gets a new list object holding the same items, separate from the field.
            ucGridJanusProperty1.DataSource = list.ToList();
        }
        private void OnBtnCloseClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void OnBtnAddClick(object sender, EventArgs e)
        {

            using (frmDiscountCouponAdd frmDiscountCoupon = new frmDiscountCouponAdd(false,0))
            {
                // Changed lets the grid reload even when the dialog closes without OK, for example
                // after it has already saved.
                if (frmDiscountCoupon.ShowDialog() == DialogResult.OK || frmDiscountCoupon.Changed)
                {
                    RefreshDG();
                }
            }
        }
        private void OnBtnEditClick(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
                return;
            // true selects edit mode, and the current row's id picks the coupon to load.
            using (frmDiscountCouponAdd frmDiscountCoupon = new frmDiscountCouponAdd(true,Types.ToInt(ucGridJanusProperty1.GetCurrentCode(Properties.Resources.pnlID))))
            {
                if (frmDiscountCoupon.ShowDialog() == DialogResult.OK || frmDiscountCoupon.Changed)
                {
                    RefreshDG();
                }
            }
        }
        private void OnBtnDeleteClick(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
                return;

            if (YesNoMessage.ShowMessage(Properties.Resources.Question_Delete, Properties.Resources.Delete) !=
                DialogResult.Yes)
                return;

            PopularityDiscountCouponBll PopularityDiscountCoupon = new PopularityDiscountCouponBll(CurrentUser);
            int id = Types.ToInt(ucGridJanusProperty1.GetCurrentCode(Properties.Resources.pnlID));
            using (HesabdariDBDataContext context = GetDb())
            {
                // Deletion runs in a transaction, so the business layer's changes are committed or
                // rolled back together.
                var trans = context.Database.BeginTransaction();
                try
                {
                    // A false result is a refused delete, not an exception; it is rolled back and
                    // LastOperationResult tells the user why.
                    if (PopularityDiscountCoupon.Delete(id, context))
                    {
                        trans.Commit();
                        // The grid is reloaded only after the commit, so it never shows rows from
                        // uncommitted work.
                        RefreshDG();
                    }
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(PopularityDiscountCoupon.LastOperationResult);
                    }

                }
                catch (Exception ex)
                {
                    // A failure rolls back and shows the exception; the grid keeps its current
                    // rows.
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }
        private void OnBtnRefreshClick(object sender, EventArgs e)
        {
            RefreshDG();
        }
        /// <summary>
        /// These keys trigger the toolbar buttons, so each action runs through the same handler as
        /// a mouse click; Escape closes the form.
        /// </summary>
        private void frmBase_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    tlb.Button(ButtonType.Add).PerformClick();
                    break;
                case Keys.F3:
                    tlb.Button(ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    tlb.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.F5:
                    tlb.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    // Enter edits only while the grid has focus and the form is not in search
                    // mode.
                    if (ucGridJanusProperty1.Focused)
                    {
                        if (ForSearch)
                            return;
                        tlb.Button(ButtonType.Edit).PerformClick();
                    }
                    break;
            }
        }
        private void frmPopularityDiscountCouponList_Load(object sender, EventArgs e)
        {
            // CheckMahdoodiat runs before the first data load.
            CheckMahdoodiat();
            RefreshDG();

        }

        /// <summary>
        /// Disposes the components container when one exists, then lets the base form release
        /// everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar is docked at the top, and a one-column table fills the rest: a fixed
        /// 70-pixel filter row with the two checkboxes above a grid that takes the remaining
        /// height. The table is added before the toolbar so that the top dock is laid out first.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGridJanusProperty1 = new ucGridJanusProperty();
            this.tlb = new ucToolbarProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupBox1 = new GroupBox();
            this.ch_ExpirationDate = new sCheckBox();
            this.ch_IsActuve = new sCheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.Changed = false;
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = DockStyle.Fill;
            this.ucGridJanusProperty1.Font = new Font(Properties.Resources.FontName, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucGridJanusProperty1.Location = new Point(3, 74);
            this.ucGridJanusProperty1.Margin = new Padding(3, 4, 3, 4);
            this.ucGridJanusProperty1.Name = nameof(ucGridJanusProperty1);
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = true;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = true;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new Size(570, 313);
            this.ucGridJanusProperty1.TabIndex = 41;
            // 
            // tlb
            // 
            this.tlb.Changed = false;
            this.tlb.Dock = DockStyle.Top;
            this.tlb.Font = new Font(Properties.Resources.FontName, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.tlb.Location = new Point(0, 0);
            this.tlb.Margin = new Padding(0);
            this.tlb.Name = nameof(tlb);
            this.tlb.RightToLeft = RightToLeft.Yes;
            this.tlb.Size = new Size(576, 32);
            this.tlb.TabIndex = 42;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 32);
            this.tableLayoutPanel1.Name = nameof(tableLayoutPanel1);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(576, 391);
            this.tableLayoutPanel1.TabIndex = 43;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ch_ExpirationDate);
            this.groupBox1.Controls.Add(this.ch_IsActuve);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = nameof(groupBox1);
            this.groupBox1.Size = new Size(570, 64);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = Properties.Resources.FilterGroupTitle;
            // 
            // ch_ExpirationDate
            // 
            this.ch_ExpirationDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ch_ExpirationDate.Font = new Font(Properties.Resources.FontName, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.ch_ExpirationDate.Location = new Point(144, 27);
            this.ch_ExpirationDate.Name = nameof(ch_ExpirationDate);
            this.ch_ExpirationDate.Size = new Size(195, 28);
            this.ch_ExpirationDate.TabIndex = 24;
            this.ch_ExpirationDate.Tag = Properties.Resources.CheckBoxTag;
            this.ch_ExpirationDate.Text = Properties.Resources.ExpirationDateFilter;
            this.ch_ExpirationDate.UseVisualStyleBackColor = true;
            // 
            // ch_IsActuve
            // 
            this.ch_IsActuve.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ch_IsActuve.Font = new Font(Properties.Resources.FontName, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.ch_IsActuve.Location = new Point(357, 27);
            this.ch_IsActuve.Name = nameof(ch_IsActuve);
            this.ch_IsActuve.Size = new Size(195, 28);
            this.ch_IsActuve.TabIndex = 24;
            this.ch_IsActuve.Tag = Properties.Resources.CheckBoxTag;
            this.ch_IsActuve.Text = Properties.Resources.IsActiveFilter;
            this.ch_IsActuve.UseVisualStyleBackColor = true;
            // 
            // frmDiscountCouponList
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(576, 423);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tlb);
            this.Name = nameof(frmDiscountCouponList);
            this.Text = Properties.Resources.DiscountCouponListTitle;
            this.Load += new EventHandler(this.frmPopularityDiscountCouponList_Load);
            this.KeyDown += new KeyEventHandler(this.frmBase_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
