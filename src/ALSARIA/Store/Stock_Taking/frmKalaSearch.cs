/*
 * Shows a grid of goods loaded through KalaSearchBll, lets the user tick rows, and returns the
 * ticked rows in LstSelectedItems with DialogResult.OK. The constructor sets up the toolbar and
 * the grid columns. The Load event then fills list, which becomes the grid's DataSource, so the
 * check boxes write to the same objects that CheckFormFields and Select_Click later filter. The
 * select-all box in the grid sets every row's Seletced flag and pushes the change back into the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Static;
using ALSARIA.UserControls;
using System.ComponentModel;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Store.Stock_TakingBll;
using ALSARIA.Store.Stock_TakingBll.Models;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.Store.Stock_Taking
{
    public class FrmKalaSearch : frmBaseView
    {
        #region Fields

        /// <summary>
        /// Is null until the Load event runs GetAll. Once bound to DG, the grid's check boxes write
        /// straight into each item's Seletced flag.
        /// </summary>
        List<KalaSearchView> list;

        /// <summary>
        /// Set only when the user confirms a valid selection, and read by the caller after OK. It
        /// stays null when the dialog is cancelled.
        /// </summary>
        public List<KalaSearchView> LstSelectedItems { get; set; }

        #endregion Fields

        #region Components

        private ucGridJanusProperty DG;
        private ucToolbarProperty tb_;

        private IContainer components = null;

        #endregion Components

        public FrmKalaSearch()
        {
            components = null;
            InitializeComponent();
            var buttons = new System.Collections.Generic.List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Type = ButtonType.Select,
                    Click = Select_Click,
                    Shortcut = "F3"
                },
                new ToolbarButton
                {
                    Type = ButtonType.Exit,
                    Click = Exit_Click,
                    Shortcut = "ESC"
                }
            };
            this.tb_.Init(buttons, true, "");

            var cols = new List<IntializeGrid>
            {
                new IntializeGrid
                {
                    // The English column name has to match the KalaSearchView property, so the
                    // spelling Seletced must stay as it is for the check box to bind. CanEdit lets
                    // the user toggle it.
                    NameEnglishCol = "Seletced", NameFarsiCol = "انتخاب", ColumnType = JanusColumnType.CheckBox ,CanEdit = true
                },
                new IntializeGrid
                {
                    NameEnglishCol = "Code", NameFarsiCol = "کد"
                },
                new IntializeGrid
                {
                    NameEnglishCol = "Name", NameFarsiCol = "نام"
                },
                new IntializeGrid
                {
                    NameEnglishCol = "CategoryTitle", NameFarsiCol = "گروه کالا"
                }
            };
            // Gives every column the same width of 100 before the grid is built.
            foreach (var item in cols)
            {
                item.Width = 100;
            }
            DG.Initialize(cols);
            DG.CheckAllChanged += DG_CheckAllChanged;
        }

        #region Events

        void DG_CheckAllChanged()
        {
            if (DG.DataSource == null) return;

            var h = DG.GetDataRows<KalaSearchView>();
            // Copies the header check box state onto every data row. UpdateData and Refresh then
            // make the grid show the new values.
            foreach (var row in h)
            {
                row.Seletced = DG.btnSelectAll.Checked;
            }

            DG.DG.UpdateData();
            DG.DG.Refresh();
        }

        #endregion Events

        #region Method

        private void GetAll()
        {
            // The context lives only for the query, and list stays bound to the grid after the
            // context is disposed.
            using (var Db = GetDb())
            {
                list = new KalaSearchBll(UserStatic.CurrentUser).GetAllView(Db);
            }
            DG.DataSource = list;
        }

        public bool CheckFormFields()
        {
            if (!list.Any(p => p.Seletced))
            {
                OkErrorMessage.ShowMessage("حداقل یک کالا انتخاب نمایید");
                return false;
            }

            return true;
        }

        #endregion Method

        #region Eventhandler

        private void Select_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            // Reads the ticks from list, the same collection that was bound as DG.DataSource,
            // instead of reading the grid.
            LstSelectedItems = list.Where(p => p.Seletced).ToList();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            // Routes the keys through the toolbar buttons, so a key press and a click take the
            // same path, including the validation in Select_Click.
            if (e.KeyCode == Keys.F2)
            {
                tb_.Button(ButtonType.Select).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                tb_.Button(ButtonType.Exit).PerformClick();
            }
        }

        private void frmInvoice_Load(object sender, EventArgs e)
        {
            GetAll();
        }

        #endregion Eventhandler

        #region Fields - Service

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.DG = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tb_ = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // DG
            // 
            this.DG.DataSource = null;
            this.DG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DG.Location = new System.Drawing.Point(0, 0);
            this.DG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.DG.Name = "DG";
            this.DG.NextControlForSendingFocuse = null;
            this.DG.PrintSettings = null;
            this.DG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DG.ShowColumnHeader = true;
            this.DG.ShowFilterBar = true;
            this.DG.ShowGroupBox = true;
            this.DG.ShowGroupTotal = false;
            this.DG.ShowLblSelectAll = true;
            this.DG.ShowRowHeader = true;
            this.DG.ShowToolBar = true;
            this.DG.ShowTotalRow = false;
            this.DG.Size = new System.Drawing.Size(671, 430);
            this.DG.TabIndex = 36;
            // 
            // tb_
            // 
            this.tb_.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tb_.Location = new System.Drawing.Point(0, 430);
            this.tb_.Margin = new System.Windows.Forms.Padding(0);
            this.tb_.Name = "tb_";
            this.tb_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_.Size = new System.Drawing.Size(671, 34);
            this.tb_.TabIndex = 44;
            // 
            // frmKalaSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 464);
            this.Controls.Add(this.DG);
            this.Controls.Add(this.tb_);
            this.MinimumSize = new System.Drawing.Size(550, 200);
            this.Name = "FrmKalaSearch";
            this.Text = "انتخاب کالا";
            this.Load += new System.EventHandler(this.frmInvoice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInvoice_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
