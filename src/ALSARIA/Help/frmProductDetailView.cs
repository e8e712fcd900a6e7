/*
 * Lists product variants in a Janus grid and drives editing, deletion and price changes from
 * toolbar buttons, keys and grid events. Each data action opens its own short-lived database
 * context from the base form and loads or saves through a new ProductDetailBll. Afterwards it
 * either reloads the whole list through RefreshDG or patches a single cell. Row selection lives in
 * the Selected flag of each ProductDetailView bound to the grid: the select-all checkbox writes it
 * and the bulk price increase reads it. Keyboard shortcuts only press toolbar buttons, so all the
 * logic stays in the click handlers.
 */
using ALSARIA.Enums;
using ALSARIA.Help_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

using Janus.Windows.GridEX;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cryptography.Utilities;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Help_BLL.models;
using Microsoft.VisualBasic;

namespace ALSARIA.Help
{
    public class frmProductDetailView : ALSARIA.Controls.frmBaseView
    {
        
        public frmProductDetailView()
        {
            // InitializeComponent must run first because the toolbar and grid fields it creates
            // are used immediately below.
            InitializeComponent();
            // Each ToolbarButton binds a button type to its click handler; the Other entry also
            // carries its own name and title for the percentage increase action.
            this.ucToolbarProperty1.Init( new List<ALSARIA.UserControls.ToolbarButton>(){
            new ALSARIA.UserControls.ToolbarButton(){Type= ALSARIA.UserControls.ButtonType.Edit, Click = EditToolStripButton_Click},
            new ALSARIA.UserControls.ToolbarButton(){Type= ALSARIA.UserControls.ButtonType.Delete, Click = DeleteToolStripButton_Click},
            new ALSARIA.UserControls.ToolbarButton(){Type= ALSARIA.UserControls.ButtonType.Refresh, Click = RefreshToolStripButton_Click},
            new ALSARIA.UserControls.ToolbarButton(){Type= ALSARIA.UserControls.ButtonType.Other, Name= "BtnFullDescription",Title="محاسبه درصد تغییر قیمت", Click = btnIncreaseF_Click},
            });
            // The grid's columns come from ProductDetailBll.Init here, and no rows are bound yet;
            // Form_Load fills them through RefreshDG.
            this.ucGridJanusProperty1.Initialize(new ProductDetailBll(UserStatic.CurrentUser).Init());
            
         
            
            ucGridJanusProperty1.DG.DoubleClick += DG_DoubleClick;
            ucGridJanusProperty1.DG.ColumnButtonClick += DG_ColumnButtonClick;
            ucGridJanusProperty1.CheckAllChanged += UcGridJanusProperty1_CheckAllChanged;
        }

        /// <summary>
        /// Copies the select-all checkbox state into the Selected flag of every bound row, so the
        /// bulk increase works on the same selection the screen shows. It returns at once when no
        /// list is bound yet.
        /// </summary>
        private void UcGridJanusProperty1_CheckAllChanged()
        {
            if (ucGridJanusProperty1.DataSource is null)
                return;
            var list = ucGridJanusProperty1.GetDataRows<ProductDetailView>();
            foreach (var item in list)
            {
                item.Selected = this.ucGridJanusProperty1.btnSelectAll.Checked;
            }
            
            // The flags were changed on the objects and not through the grid, so UpdateData and
            // Refresh are needed for the checkbox column to show them.
            ucGridJanusProperty1.DG.UpdateData();
            this.ucGridJanusProperty1.DG.Refresh();
        }

        /// <summary>
        /// Reacts only to the button in the Price column. It loads the current row's record by its
        /// ID and opens the price dialog. On OK, or when the dialog reports a change, it writes the
        /// new price into the current row's cell rather than reloading the whole list.
        /// </summary>
        private void DG_ColumnButtonClick(object? sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "Price")
            {
                if (ucGridJanusProperty1.CurrentRow() is null)
                    return;
                var bll = new ProductDetailBll(base.CurrentUser);
                var frm = new frmProductDetailUpdatePrice();
                // The context is disposed before the dialog opens, so the loaded object outlives
                // the context that read it.
                using (var DB = base.GetDb())
                {
                    frm.MyObject = bll.GetByID(ucGridJanusProperty1.GetCurrentCode("ID").ToInt(), DB);
                }
                // Changed is also checked, so a save made inside the dialog is shown even if the
                // dialog closes with a result other than OK.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
                {
                    ucGridJanusProperty1.SetCellValue("Price", frm.MyObject.Price);
                }
            }
        }

        /// <summary>
        /// Double-click opens the edit dialog, except when the form was opened for searching.
        /// </summary>
        private void DG_DoubleClick(object? sender, EventArgs e)
        {
            if (ForSearch)
                return;
            else
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
        }

        private void Form_Load(object? sender, EventArgs e)
        {
            // CheckMahdoodiat runs before the first load of the list.
            this.CheckMahdoodiat();
            this.RefreshDG();
        }

        /// <summary>
        /// Reloads every row with GetAllView(0, ...) in a new context and rebinds the grid. A null
        /// result becomes an empty list, so DataSource always holds a
        /// List&lt;ProductDetailView&gt;, which btnIncreaseF_Click relies on when it casts it.
        /// Rebinding drops the previous objects along with their Selected flags.
        /// </summary>
        public override void RefreshDG()
        {
            ProductDetailBll bll = new ProductDetailBll(base.CurrentUser);
            using (var DB = base.GetDb())
            {
               var list = bll.GetAllView(0,DB);
               if (list is null)
                   list = new List<ProductDetailView>();
                ucGridJanusProperty1.DataSource = list;
            }
        }
        /// <summary>
        /// Opens frmProductDetailAdd with false. After a save it asks a yes/no question and reloads
        /// the list only on Yes.
        /// </summary>
        private void AddToolStripButton_Click(object? sender, EventArgs e)
        {
            var frm = new frmProductDetailAdd(false);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
            {
                if (YesNoMessage.ShowMessage("ادامه ثبت؟") == DialogResult.Yes)
                    RefreshDG();
            }
        }
        /// <summary>
        /// Passes true to frmProductDetailAdd, where the add handler passes false, and fills
        /// MyObject with the current row's record. It reloads only after a save and a Yes answer.
        /// </summary>
        private void EditToolStripButton_Click(object? sender, EventArgs e)
        {
            if ( ucGridJanusProperty1.CurrentRow() is null)
                return;
            var bll = new ProductDetailBll(base.CurrentUser);
            var frm = new frmProductDetailAdd(true);
            using (var DB = base.GetDb())
            {
                frm.MyObject = bll.GetByID(ucGridJanusProperty1.GetCurrentCode("ID").ToInt(), DB);
            }
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
            {
                if (YesNoMessage.ShowMessage("ادامه ثبت؟") == DialogResult.Yes)
                    RefreshDG();
            }
        }
        /// <summary>
        /// After a yes/no confirmation, deletes the current row's record inside a transaction. If
        /// Delete returns true, the transaction commits and the list reloads. If it returns false,
        /// the transaction rolls back and LastOperationResult is shown. If it throws, the
        /// transaction rolls back and the exception message is shown. The context here comes from
        /// Global.GetDB rather than the base form's GetDb.
        /// </summary>
        private void DeleteToolStripButton_Click(object? sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() is null)
                return;
            if (YesNoMessage.ShowMessage("آیا مطمئن به حذف هستید ؟") != DialogResult.Yes) return;

            var bll = new ProductDetailBll(base.CurrentUser);
            int code = ucGridJanusProperty1.GetCurrentCode("ID").ToInt();
            using (var DB = Global.GetDB())
            {
                var trans = DB.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(code, DB))
                    {
                        trans.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }
        private void RefreshToolStripButton_Click(object? sender, EventArgs e)
        {
            RefreshDG();
            
        }
        
        /// <summary>
        /// Maps keys to toolbar buttons: Escape closes the form with Cancel, Enter and F3 edit,
        /// Delete deletes, F2 adds and F5 refreshes. Enter and Delete act only while the grid has
        /// focus, and Enter does nothing in search mode. F7 in search mode and Ctrl+E return
        /// without acting.
        /// </summary>
        private void frm_KeyDown(object? sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Escape)//escape
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter && ucGridJanusProperty1.DG.Focused)//Enter
            {
                if (ForSearch)
                    return;
                else
                    ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
                return;
            else if (e.KeyCode == Keys.Delete && ucGridJanusProperty1.DG.Focused)//Delete
            {
                ucToolbarProperty1.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)//New
            {
                ucToolbarProperty1.Button(ButtonType.New).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)//Edit
            {
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();

            }
            else if (e.Control && e.KeyCode == Keys.E)//Select
            {
                return;
            }
            else if (e.KeyCode == Keys.F5)//Refresh
            {
                ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            }
        }


        /// <summary>
        /// Raises the price of every row whose Selected flag is set by the percentage chosen in
        /// frmSelectPercent. When no row is selected, it shows an error before the dialog opens.
        /// Nothing happens unless the dialog closes with OK.
        /// </summary>
        private void btnIncreaseF_Click(object sender, EventArgs e)
        {
            // The cast relies on RefreshDG always binding a List<ProductDetailView>.
            var gridDataSource = (List<ProductDetailView>)ucGridJanusProperty1.DataSource;
            if (!gridDataSource.Any(a=>a.Selected))
            {
                OkErrorMessage.ShowMessage("هیچ ردیفی انتخاب نشده است");
                return;
            }

            var frmPercent = new frmSelectPercent();
            var bll = new ProductDetailBll(this.CurrentUser);
            if (frmPercent.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                int percent = frmPercent.SelectedPercent;
                using (var DB = base.GetDb())
                {
                    var trans = DB.Database.BeginTransaction();
                    try
                    {
                        // All selected IDs go to one IncreasePrice call inside a single
                        // transaction, so an exception rolls every update back and the method
                        // returns without reloading. For example, with rows of ID 3 and 7 selected
                        // and 10 entered, IncreasePrice receives [3, 7] and 10.
                        bll.IncreasePrice(gridDataSource.Where(a=>a.Selected).Select(a=>a.ID).ToList(), percent, DB);
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }

                // Reloading is the only step that shows the new prices, and it also clears the
                // selection.
                this.RefreshDG();
            }
        }
       
        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ucToolbarProperty1;
        private ucGridJanusProperty ucGridJanusProperty1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarProperty1.Font = new System.Drawing.Font(ResourceLoader.DecodeResourceString(262), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(674, 31);
            this.ucToolbarProperty1.TabIndex = 40;
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.Changed = false;
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Font = new System.Drawing.Font(ResourceLoader.DecodeResourceString(262), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(0, 31);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = false;
            this.ucGridJanusProperty1.ShowGroupTotal = false;
            this.ucGridJanusProperty1.ShowLblSelectAll = true;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(674, 468);
            this.ucGridJanusProperty1.TabIndex = 41;
            // 
            // frmProductDetailView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 499);
            this.Controls.Add(this.ucGridJanusProperty1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmProductDetailView";
            this.Text = "کالاها";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
