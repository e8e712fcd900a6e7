using System;
using System.Collections.Generic;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System.Linq;
using ALSARIA.Static;
using Microsoft.EntityFrameworkCore.Storage;
using Globals = Resources.Globals;
using ALSARIA.Resource;
using ALSARIA.EntityView;
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.IndustrialAccounting_BLL.Models;

namespace ALSARIA.IndustrialAccounting.ErsalMavadAvalieh
{
    public class FrmErsalMavadAvaliehView : frmBaseView
    {
        List<ALSARIA.IndustrialAccounting_BLL.Models.ErsalMavadAvaliehView> _List;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ucGridJanusProperty Grid;
        private ucToolbarProperty toolbar;

        public FrmErsalMavadAvaliehView(bool forSearch)
        {
            InitializeComponent();
            components = null;

            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Add, Click = Add_ToolbarClick, Shortcut = "" });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Update, Click = Update_ToolbarClick, Shortcut = "" });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = Delete_ToolbarClick, Shortcut = "" });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Search, Click = Refresh_ToolbarClick, Shortcut = "" });
            buttons.Add(new ToolbarButton() { Type = ButtonType.ExitSearch, Click = Exit_ToolbarClick });
            toolbar.Init(buttons, true, "");

            _List = new List<ALSARIA.IndustrialAccounting_BLL.Models.ErsalMavadAvaliehView>();
            ForSearch = forSearch;
            toolbar.Button(ButtonType.ExitSearch).Enabled = toolbar.Button(ButtonType.ExitSearch).Visible = forSearch;

            List<IntializeGrid> List = new List<IntializeGrid>();
            List.Add(new IntializeGrid()
            {
                NameEnglishCol = "DateFa",
                NameFarsiCol = "-ErsalMedadAvaliehDateFa",

                SumCol = false
            });
            List.Add(new IntializeGrid()
            {
                NameEnglishCol = "BondName",
                NameFarsiCol = "-ErsalMedadAvaliehBondName",

                SumCol = false
            });
            List.Add(new IntializeGrid()
            {
                NameEnglishCol = "WarehouseName",
                NameFarsiCol = "-ErsalMedadAvaliehWarehouseName",

                SumCol = false
            });
            List.Add(new IntializeGrid()
            {
                NameEnglishCol = "IsAccount",
                NameFarsiCol = "-ErsalMedadAvaliehIsAccount",

                SumCol = false
            });
            List.Add(new IntializeGrid()
            {
                NameEnglishCol = "CurrencyName",
                NameFarsiCol = "-ErsalMedadAvaliehCurrencyName",

                SumCol = false
            });
            List.Add(new IntializeGrid()
            {
                NameEnglishCol = "GoodsName",
                NameFarsiCol = "-ErsalMedadAvaliehGoodsName",

                SumCol = false
            });
            List.Add(new IntializeGrid()
            {
                NameEnglishCol = "Amount",
                NameFarsiCol = "-ErsalMedadAvaliehAmount",

                SumCol = true
            });
            List.Add(new IntializeGrid()
            {
                NameEnglishCol = "CreatorName",
                NameFarsiCol = "-ErsalMedadAvaliehCreatorName",

                SumCol = false
            });
            List.Add(new IntializeGrid()
            {
                NameEnglishCol = "RegisterNumber",
                NameFarsiCol = "-ErsalMedadAvaliehRegisterNumber",

                SumCol = false
            });

            foreach (var item in List)
            {
                item.Width = 100;
            }
            Grid.Initialize(List);
            Grid.DG.DoubleClick += new EventHandler(tblist_DoubleClick);
        }
        public override void RefreshDG()
        {
            ErsalMavadAvaliehBll _Bll = new ErsalMavadAvaliehBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext Db = GetDb())
            {
                _List = _Bll.GetListView(Db);
            }
            if (_List == null)
                _List = new List<ALSARIA.IndustrialAccounting_BLL.Models.ErsalMavadAvaliehView>();
            Grid.DataSource = _List;
        }
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> ListMahdoodiat;
            MahdoodiatBll MahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext Db = GetDb())
            {
                ListMahdoodiat = MahdoodiatBll.GetMahdoodiatView(OperationSystem.IndustrialAccounting, Db);
            }
            var current = ListMahdoodiat.FirstOrDefault(a => a.Name.Equals("uc_Add"));
            toolbar.Button(ButtonType.Add).Enabled = toolbar.Button(ButtonType.Add).Visible = current != null && current.IsAllowed;
            current = ListMahdoodiat.FirstOrDefault(a => a.Name.Equals("uc_Review"));
            current = ListMahdoodiat.FirstOrDefault(a => a.Name.Equals("uc_Update"));
            toolbar.Button(ButtonType.Update).Enabled = toolbar.Button(ButtonType.Update).Visible = current != null && current.IsAllowed;
            current = ListMahdoodiat.FirstOrDefault(a => a.Name.Equals("uc_Delete"));
            toolbar.Button(ButtonType.Delete).Enabled = toolbar.Button(ButtonType.Delete).Visible = current != null && current.IsAllowed;
            current = ListMahdoodiat.FirstOrDefault(a => a.Name.Equals("uc_Search"));
            toolbar.Button(ButtonType.Search).Enabled = toolbar.Button(ButtonType.Search).Visible = current != null && current.IsAllowed;
        }

        #region Toolbar
        private void Add_ToolbarClick(object sender, EventArgs e)
        {
            using (FrmErsalMavadAvaliehAdd frm = new FrmErsalMavadAvaliehAdd(false))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        private void Update_ToolbarClick(object sender, EventArgs e)
        {
            if (Grid.CurrentRow() == null)
            {
                return;
            }
            using (FrmErsalMavadAvaliehAdd frm = new FrmErsalMavadAvaliehAdd(true))
            {
                using (HesabdariDBDataContext Db = GetDb())
                {
                    frm.MyObject = new ErsalMavadAvaliehBll(UserStatic.CurrentUser).GetByID(Types.ToInt(Grid.GetCurrentCode(Globals.CodeCol)), Db);
                }
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        private void FrmSazmanMoshtariFaaliyatTejariView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
            toolbar.Button(ButtonType.ExitSearch).Visible = toolbar.Button(ButtonType.ExitSearch).Enabled = ForSearch;
        }

        private void Refresh_ToolbarClick(object sender, EventArgs e)
        {
            RefreshDG();
        }


        private void Delete_ToolbarClick(object sender, EventArgs e)
        {
            if (Grid.CurrentRow() == null)
                return;
            if (YesNoMessage.ShowMessage(Globals.MessageAskDelete, string.Empty, Globals.MessageTitleYesNo) == DialogResult.Yes)
            {

                ErsalMavadAvaliehBll _Bll = new ErsalMavadAvaliehBll(UserStatic.CurrentUser);

                using (HesabdariDBDataContext Db = GetDb())
                {

                    IDbContextTransaction dbContextTransaction = Db.Database.BeginTransaction();
                    try
                    {

                        if (_Bll.Delete(Types.ToInt(Grid.GetCurrentCode(Globals.CodeCol)), Db) == true)
                        {
                            dbContextTransaction.Commit();
                            RefreshDG();
                            return;
                        }
                        else
                        {
                            dbContextTransaction.Rollback();
                            OkErrorMessage.ShowMessage(_Bll.LastOperationResult);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        dbContextTransaction.Rollback();
                        OkErrorMessage.ShowMessage("", ex.Message);
                        return;
                    }
                }

            }
        }

        #endregion


        private void FrmSazmanMoshtariFaaliyatTejariView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolbar.Button(ButtonType.Add).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                toolbar.Button(ButtonType.Update).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                toolbar.Button(ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                toolbar.Button(ButtonType.Search).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (Grid.Focused)
                {
                    if (ForSearch)
                        toolbar.Button(ButtonType.ExitSearch).PerformClick();
                    else
                        toolbar.Button(ButtonType.Update).PerformClick();
                }
            }
        }
        void tblist_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
                toolbar.Button(ButtonType.ExitSearch).PerformClick();
            else
                toolbar.Button(ButtonType.Update).PerformClick();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchControl(true);
        }

        private void SearchControl(bool p)
        {
        }

        private void Exit_ToolbarClick(object sender, EventArgs e)
        {


            CurrentCode = Grid.CurrentRow() != null ? Grid.GetCurrentCode(Globals.ShowNameCol) : Codification.NoRow;
            CurrentID = Grid.CurrentRow() != null ? Types.ToInt(Grid.GetCurrentCode(Globals.CodeCol)) : 0;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SAZMANMOSHTARIFAALIYATTEJARIView_FormClosed(object sender, FormClosedEventArgs e)
        {
            _List = null;
            Grid.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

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
            Grid = new ucGridJanusProperty();
            toolbar = new ucToolbarProperty();
            SuspendLayout();
            // 
            // Grid
            // 
            Grid.DataSource = null;
            Grid.Dock = DockStyle.Fill;
            Grid.Location = new Point(0, 34);
            Grid.Margin = new Padding(3, 7, 3, 7);
            Grid.Name = "Grid";
            Grid.NextControlForSendingFocuse = null;
            Grid.PrintSettings = null;
            Grid.RightToLeft = RightToLeft.Yes;
            Grid.ShowColumnHeader = true;
            Grid.ShowFilterBar = true;
            Grid.ShowGroupBox = true;
            Grid.ShowGroupTotal = true;
            Grid.ShowLblSelectAll = false;
            Grid.ShowRowHeader = true;
            Grid.ShowToolBar = true;
            Grid.ShowTotalRow = true;
            Grid.Size = new Size(784, 528);
            Grid.TabIndex = 25;
            // 
            // toolbar
            // 
            toolbar.Dock = DockStyle.Top;
            toolbar.Location = new Point(0, 0);
            toolbar.Margin = new Padding(0);
            toolbar.Name = "toolbar";
            toolbar.RightToLeft = RightToLeft.Yes;
            toolbar.Size = new Size(784, 34);
            toolbar.TabIndex = 43;
            // 
            // FrmErsalMavadAvaliehView
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 562);
            Controls.Add(Grid);
            Controls.Add(toolbar);
            MinimumSize = new Size(800, 600);
            Name = "FrmErsalMavadAvaliehView";
            Text = "Globals.StandardConditionMoshtariFaaliyatTejariViewFormText";
            FormClosed += new FormClosedEventHandler(SAZMANMOSHTARIFAALIYATTEJARIView_FormClosed);
            Load += new EventHandler(FrmSazmanMoshtariFaaliyatTejariView_Load);
            KeyDown += new KeyEventHandler(FrmSazmanMoshtariFaaliyatTejariView_KeyDown);
            ResumeLayout(false);
        }
    }
}
