/*
 * Shows a goods list in a grid and lets the user confirm either the current row or a set of ticked
 * rows. The constructor builds the columns, puts a tick column first only in multi-select mode,
 * and wires the toolbar and the select-all event. The Shown event then calls RefreshDG, which
 * loads rows through ucKalaBll and pre-ticks any ids already in lstSelectedID. The Ok handler
 * checks the choice, writes lstSelectedID or CurrentID and CurrentCode, and closes with OK.
 * Because lstKala is the list bound to the grid, ticks made in the grid are read back from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.UserControls_BLL;
using ALSARIA.UserControls_BLL.Models;
using ALSARIA.Utility;

namespace ALSARIA.UserControls.Forms
{
    public class frmSearchKalaAdvance : frmBaseView
    {
        /// <summary>
        /// Set once by the constructor; it decides which checks and which result fields the Ok
        /// handler uses.
        /// </summary>
        private bool isMultipleSelect;
        /// <summary>
        /// Rows bound to the grid; null until RefreshDG succeeds, and read by the Ok handler to
        /// find ticked items.
        /// </summary>
        private List<ucKalaSearchAdvanceView> lstKala;
        private System.ComponentModel.IContainer components;
        private ucGridJanusProperty ucGrid;
        private ucToolbarProperty ucToolbar;

        public frmSearchKalaAdvance(bool isMultiple)
        {
            lstKala = null;
            components = null;
            InitializeComponent();
            var lstCol = new List<IntializeGrid>();
            // The editable check column is added first and only in multi-select mode, so
            // single-select grids show no tick boxes.
            if (isMultiple)
            {
                lstCol.Add(new IntializeGrid { Width = 100, NameEnglishCol = ResourceStrings.UserControlsStrings.Get(11944), NameFarsiCol = ResourceStrings.UserControlsStrings.Get(11964), CanEdit = true, ColumnType = JanusColumnType.CheckColumn });
            }

            lstCol.Add(new IntializeGrid { Width = 100, NameEnglishCol = ResourceStrings.UserControlsStrings.Get(8028), NameFarsiCol = ResourceStrings.UserControlsStrings.Get(22770) });
            lstCol.Add(new IntializeGrid { Width = 100, NameEnglishCol = ResourceStrings.UserControlsStrings.Get(832), NameFarsiCol = ResourceStrings.UserControlsStrings.Get(23092) });
            lstCol.Add(new IntializeGrid { Width = 100, NameEnglishCol = ResourceStrings.UserControlsStrings.Get(208084), NameFarsiCol = ResourceStrings.UserControlsStrings.Get(18604) });
            lstCol.Add(new IntializeGrid { Width = 100, NameEnglishCol = ResourceStrings.UserControlsStrings.Get(208118), NameFarsiCol = ResourceStrings.UserControlsStrings.Get(208150) });

            // Runs in the constructor, before the Shown event binds any rows.
            ucGrid.Initialize(lstCol);
            ucGrid.CheckAllChanged += delCheckAllChanged;

            var lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton { Type = ButtonType.Ok, Click = btnOk_Click });
            lst.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = btnCancel_Click });
            ucToolbar.Init(lst, true, "");

            this.isMultipleSelect = isMultiple;
        }

        /// <summary>
        /// Copies the select-all box's state onto every row's Selected flag; it does nothing when
        /// no data is bound, for instance after a failed load.
        /// </summary>
        void delCheckAllChanged()
        {
            if (ucGrid.DataSource == null)
            {
                return;
            }

            var dcList = ucGrid.GetDataRows<ucKalaSearchAdvanceView>();

            foreach (var v in dcList)
            {
                v.Selected = ucGrid.btnSelectAll.Checked;
            }

            // Pushes the changed flags into the grid and redraws it so the ticks appear.
            ucGrid.DG.UpdateData();
            ucGrid.DG.Refresh();
        }

        /// <summary>
        /// Reloads every row each time it runs; the using block disposes the connection on every
        /// exit path, including the error return.
        /// </summary>
        public override void RefreshDG()
        {
            using (var _Connection = GetCnn())
            {
                try
                {
                    lstKala = new ucKalaBll(CurrentUser).GetListViewAdvance(_Connection);
                }
                catch (Exception exc)
                {
                    // Clearing the grid on failure makes the Ok handler refuse to continue.
                    ucGrid.DataSource = null;
                    OkErrorMessage.ShowMessage(exc);
                    return;
                }

                // A null result becomes an empty list, so binding and the Ok handler never see
                // null.
                if (lstKala == null)
                {
                    lstKala = new List<ucKalaSearchAdvanceView>();
                }


                // Restores earlier picks: each id in lstSelectedID that matches a loaded row is
                // ticked, and unmatched ids are ignored. For example, ids 3 and 9 with only row 3
                // loaded tick row 3 alone.
                if (lstSelectedID != null && lstSelectedID.Any())
                {
                    foreach (var id in lstSelectedID)
                    {
                        var e = lstKala.FirstOrDefault(a => a.ID == id);
                        if (e is not null)
                        {
                            e.Selected = true;
                        }
                    }
                }

                ucGrid.DataSource = lstKala;
            }
        }

        private void frmSearchKala_Shown(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// No bound data, no ticked row in multi-select mode, or no current row in single-select
        /// mode each shows a message and keeps the dialog open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ucGrid.DataSource == null)
            {
                OkErrorMessage.ShowMessage(ResourceStrings.UserControlsStrings.Get(208162));
                return;
            }

            if (isMultipleSelect)
            {
                if (lstKala.Where(a => a.Selected).Count() == 0)
                {
                    OkErrorMessage.ShowMessage(ResourceStrings.UserControlsStrings.Get(208232));
                    return;
                }
            }
            else
            {
                if (ucGrid.CurrentRow() == null)
                {
                    OkErrorMessage.ShowMessage(ResourceStrings.UserControlsStrings.Get(208316));
                    return;
                }
            }

            if (isMultipleSelect)
            {
                // Replaces the earlier selection with all ticked ids, in list order.
                lstSelectedID = lstKala.Where(a => a.Selected).Select(b => b.ID).ToList();
            }
            else
            {
                // Reads the id and code from the current row by column key; the code uses the same
                // key as the first data column.
                CurrentID = ucGrid.GetCurrentCode(ResourceStrings.UserControlsStrings.Get(824)).ToInt();

                CurrentCode = ucGrid.GetCurrentCode(ResourceStrings.UserControlsStrings.Get(8028)).ToString();
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Disposes the designer container when present, then passes control to the base form.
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
        /// Fills the form with the grid above a 34-pixel toolbar docked at the bottom, sets both
        /// controls right-to-left, and hooks the Shown event that triggers the first load.
        /// </summary>
        private void InitializeComponent()
        {
            ucGrid = new ucGridJanusProperty();
            ucToolbar = new ucToolbarProperty();
            this.SuspendLayout();
            //
            // ucGrid
            //
            this.ucGrid.Changed = false;
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Font = new System.Drawing.Font(ResourceStrings.UserControlsStrings.Get(7318), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGrid.Location = new System.Drawing.Point(0, 0);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGrid.Name = ResourceStrings.UserControlsStrings.Get(208392);
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            ucGrid.ShowGroupBox = false;
            ucGrid.ShowGroupTotal = false;
            ucGrid.ShowLblSelectAll = true;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = true;
            this.ucGrid.Size = new System.Drawing.Size(714, 578);
            this.ucGrid.TabIndex = 27;
            //
            // ucToolbar
            //
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font(ResourceStrings.UserControlsStrings.Get(7318), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 578);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = ResourceStrings.UserControlsStrings.Get(204276);
            ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(714, 34);
            this.ucToolbar.TabIndex = 28;
            //
            // frmSearchKalaAdvance
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 612);
            this.Controls.Add(this.ucGrid);
            this.Controls.Add(this.ucToolbar);
            this.Name = ResourceStrings.UserControlsStrings.Get(208408);
            this.Text = ResourceStrings.UserControlsStrings.Get(208452);
            this.Shown += new System.EventHandler(this.frmSearchKala_Shown);
            this.ResumeLayout(false);
        }
    }
}
