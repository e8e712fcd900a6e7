/*
 * Shows the external service access records in a grid and sends add, edit, delete, refresh and
 * select actions to frmApiServiceAdd and ApiServiceBll. The constructor defines the grid columns
 * and toolbar buttons and then sets ForSearch. The Load handler fills the grid and shows the
 * select button only in search mode. Every data operation opens its own short-lived context
 * through GetDb. After a dialog returns OK or a delete commits, RefreshDG reloads the whole list
 * and rebinds the grid. Double-click and Enter choose between select and edit by ForSearch, so one
 * form serves both browsing and picking.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Common.ApiServiceFolder
{
    public partial class frmApiServiceView : frmBaseView
    {
        /// <summary>
        /// Holds the list last loaded by RefreshDG and serves as the grid's data source; each
        /// refresh replaces it as a whole rather than updating it in place.
        /// </summary>
        private List<ApiServiceView> _ownerList;

        #region Constructor
        public frmApiServiceView(bool forSearch)
        {
            InitializeComponent();
            // Each entry pairs a property name with its column header; the ApiServiceID entry is
            // the key that edit, delete and select later read back through GetCurrentCode.
            List<IntializeGrid> col = new List<IntializeGrid>();
            col.Add(new IntializeGrid{NameEnglishCol = "ApiServiceID",NameFarsiCol = "کدسرور "});
            col.Add(new IntializeGrid{NameEnglishCol = "ComputerIP",NameFarsiCol = "آدرس سرور"});
            col.Add(new IntializeGrid{NameEnglishCol = "UserName",NameFarsiCol = "کاربر"});
            col.Add(new IntializeGrid{NameEnglishCol = "PersonnelFirstName",NameFarsiCol = "پرسنل"});
            col.Add(new IntializeGrid{NameEnglishCol = "PersonnelNationalCode",NameFarsiCol = "کدملی"});
            col.Add(new IntializeGrid{NameEnglishCol = "ApiUserName",NameFarsiCol = "سیدار"});
            col.Add(new IntializeGrid{NameEnglishCol = "ApiPassword",NameFarsiCol = "کلمه عبور"});
            col.Add(new IntializeGrid{NameEnglishCol = "Persian_FromDate",NameFarsiCol = "تاریخ"});
            col.Add(new IntializeGrid{NameEnglishCol = "Persian_FromTime",NameFarsiCol = "زمان"});
            col.Add(new IntializeGrid{NameEnglishCol = "TimeTaken",NameFarsiCol = "مصدت زمان"});
            col.Add(new IntializeGrid{NameEnglishCol = "Query",NameFarsiCol = "کوئری"});
            // All eleven columns get the same width of 100, so the columns total 1100 against a
            // form client width of 598.
            foreach (var item in col)
            {
                item.Width = 100;
            }
            ucGrid.Initialize(col);
            // Reads ForSearch at click time, so the value assigned at the end of the constructor
            // is in force: search mode picks the row, otherwise the editor opens.
            ucGrid.DG.DoubleClick += delegate
            {
                if (ForSearch)
                {
                    ucToolbar.Button(ButtonType.btnSelect).PerformClick();
                }
                else
                {
                    ucToolbar.Button(ButtonType.btnEdit).PerformClick();
                }
            };
            // These shortcut strings go to the toolbar, and the form's KeyDown handler also maps
            // F2, F5 and Delete to the same buttons.
            var btnKeys = new List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Type = ButtonType.btnAdd,
                    Click = new Action<object, EventArgs>(btnAdd_Click),
                    Shortcut = "f2"
                },
                new ToolbarButton
                {
                    Type = ButtonType.btnEdit,
                    Click = new Action<object, EventArgs>(btnEdit_Click),
                    Shortcut = "Ctrl+e"
                },
                new ToolbarButton
                {
                    Type = ButtonType.btnRemove,
                    Click = new Action<object, EventArgs>(btnRemove_Click),
                    Shortcut = "Ctrl+Del"
                },
                new ToolbarButton
                {
                    Type = ButtonType.btnRefresh,
                    Click = new Action<object, EventArgs>(btnRefresh_Save),
                    Shortcut = "f5"
                },
                new ToolbarButton
                {
                    Type = ButtonType.btnSelect,
                    Click = btnSelect_Click,
                }
            };

            ucToolbar.Init(btnKeys, true, "");
            // Only stores the mode; the select button's visibility follows it later, in the Load
            // handler.
            this.ForSearch = forSearch;
        }
        #endregion
        
        #region overrides
        public override void CheckMahdoodiat()
        {
        }
        /// <summary>
        /// Loads the full list in a context that is disposed before binding; edit then fetches a
        /// fresh copy by ID instead of reusing an object from _ownerList.
        /// </summary>
        public override void RefreshDG()
        {
            ApiServiceBll bll = new ApiServiceBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                _ownerList = bll.GetListView(db);
            }
            ucGrid.DataSource = _ownerList;
        }
        #endregion
        
        private void btnRefresh_Save(object sender, EventArgs e)
        {
            RefreshDG();
        }
        
        /// <summary>
        /// The first grid fill happens here rather than in the constructor, and the select button
        /// is both shown and enabled only when ForSearch is true.
        /// </summary>
        private void frmOwnerView_Load(object sender, EventArgs e)
        {
            RefreshDG();
            ucToolbar.Button(ButtonType.btnSelect).Visible = ucToolbar.Button(ButtonType.btnSelect).Enabled = ForSearch;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            var form = new frmApiServiceAdd(false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Returns at once when no row is selected. The record is fetched by the current row's
        /// ApiServiceID in its own context, which is disposed before the dialog opens, and the grid
        /// reloads only on OK.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null)
            {
                return;
            }
            var form = new frmApiServiceAdd(true);
            ApiServiceBll ownerBll = new ApiServiceBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                form.MyObject = ownerBll.GetByID(Types.ToInt(ucGrid.GetCurrentCode("ApiServiceID")), db);
            }
            if (form.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Asks for confirmation and then deletes inside a transaction. When Delete returns true
        /// the code commits and refreshes; when it returns false it rolls back and shows
        /// LastOperationResult; when it throws it rolls back and shows the exception message.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null)
            {
                return;
            }
            if (
                YesNoMessage.ShowMessage("ایا از حذف اطمینان دارید؟") != DialogResult.Yes)
            {
                return;
            }
            ApiServiceBll serverBll = new ApiServiceBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                var dbContextTransaction = db.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    if (serverBll.Delete(
                        Types.ToInt(ucGrid.GetCurrentCode("ApiServiceID")), db))
                    {
                        dbContextTransaction.Commit();
                        committed = true;
                        RefreshDG();
                    }
                    else
                    {
                        dbContextTransaction.Rollback();
                        OkErrorMessage.ShowMessage(serverBll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    if (!committed) dbContextTransaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Escape closes with Cancel in both modes. Enter and Delete act only while the grid has
        /// focus, and F7 selects only in search mode. The branches are tested in order, so the
        /// first matching key wins.
        /// </summary>
        private void frmOwnerView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter && ucGrid.Focused)
            {
                if (ForSearch)
                {
                    ucToolbar.Button(ButtonType.btnSelect).PerformClick();
                }
                else
                {
                    ucToolbar.Button(ButtonType.btnEdit).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                ucToolbar.Button(ButtonType.btnSelect).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && ucGrid.Focused)
            {
                ucToolbar.Button(ButtonType.btnRemove).PerformClick();
            }

            else if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.btnAdd).PerformClick();
            }

            else if (e.KeyCode == Keys.F3)
            {
                ucToolbar.Button(ButtonType.btnEdit).PerformClick();
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucToolbar.Button(ButtonType.btnRefresh).PerformClick();
            }
        }

        /// <summary>
        /// With no current row the code becomes "0", so a caller reading CurrentCode gets 0 rather
        /// than a row ID; both paths close with OK.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null)
            {
                CurrentCode = 0.ToString();
            }
            else
            {
                CurrentCode = ucGrid.GetCurrentCode("ApiServiceID").ToString();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Makes the same choice between select and edit as the grid's DoubleClick delegate set in
        /// the constructor.
        /// </summary>
        private void dtgDataGrid_DoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ForSearch)
            {
                ucToolbar.Button(ButtonType.btnSelect).PerformClick();
            }
            else
            {
                ucToolbar.Button(ButtonType.btnEdit).PerformClick();
            }
        }
    }
}
