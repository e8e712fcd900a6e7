/*
 * Shows the coefficients of one contract in a grid and lets the user add, edit and delete them
 * through toolbar buttons, shortcut keys and double-clicking the grid. The contract header control
 * holds the selected contract, and RefreshDG loads that contract's rows from
 * ContractCoefficientBll into mContractCoefficient and binds a copy to the grid. A reload happens
 * when the form loads (the Load event is wired to btnRegister_Click), when the header's contract
 * changes, on refresh, and after a successful add, edit or delete. Edit and delete act on the code
 * of the grid's current row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.Trade.Contractor_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Contractor.OperationFolder
{
    public partial class frmContractCoefficientView : frmBaseView
    {
        #region Constructor(s)

        public frmContractCoefficientView(int conId)
        {
            InitializeComponent();
            // F2, F3, Delete and F5 are also handled in frmContractCoefficientView_KeyDown, which
            // clicks these same buttons, so a changed shortcut must be changed in both places; the
            // Delete key maps to the ButtonDef button, whose handler deletes.
            var buttons = new List<ToolbarButton>
                          {
                              new ToolbarButton {Type = ButtonType.ButtonAdd, Shortcut = Keys.F2, Click = buttonAdd_Click},
                              new ToolbarButton {Type = ButtonType.ButtonEdit, Shortcut = Keys.F3, Click = buttonEdit_Click},
                              new ToolbarButton {Type = ButtonType.ButtonDef, Shortcut = Keys.Delete, Click = buttonDelete_Click},
                              new ToolbarButton {Type = ButtonType.ButtonRefresh, Shortcut = Keys.F5, Click = buttonRefresh_Click},
                          };
            ucToolbarProperty1.Init(buttons, true, "");
            ucSanadHeaderProperty1.Init();
            gG.DG.DoubleClick += gG_DoubleClick;
            gG.DG.SelectionChanged += gG_SelectionChanged;

            var grids = new List<IntializeGrid>
                        {
                            new IntializeGrid
                            {
                                NameEnglishCol = AllGridEnums.ConCo_Title,
                                NameFarsiCol = Resources.Title
                            },
                            new IntializeGrid
                            {
                                NameEnglishCol = AllGridEnums.ConCo_ChangeCo,
                                NameFarsiCol = Resources.ConCo_Coefficient
                            },
                            new IntializeGrid
                            {
                                NameEnglishCol = AllGridEnums.ConCo_Operator,
                                NameFarsiCol = Resources.Operator
                            },
                            new IntializeGrid
                            {
                                NameEnglishCol = AllGridEnums.ConCo_ApplyFirstKart,
                                NameFarsiCol = Resources.ConCo_ApplyFirstKart
                            }
                        };
            // Every column gets the same fixed width of 100 before the grid is built from the
            // list.
            foreach (var intializeGrid in grids)
            {
                intializeGrid.Width = 100;
            }
            gG.Initialize(grids);
            // Only a positive id preselects a contract; zero or a negative id leaves the header
            // empty, and the grid shows no rows until the user picks one.
            if (conId > 0)
            {
                ucSanadHeaderProperty1.SetContract(conId);
            }
        }

        #endregion

        #region Properties, Indexers

        /// <summary>
        /// Holds the rows last loaded; RefreshDG leaves it non-null on every path, and the grid is
        /// bound to a ToList copy of it.
        /// </summary>
        private List<ContractCoefficient> mContractCoefficient;

        #endregion

        #region IContractor Methods

        public override void RefreshDG()
        {
            // With no contract selected, the grid is cleared by binding an empty list and no
            // database call is made.
            if (ucSanadHeaderProperty1.MyContract == null)
            {
                mContractCoefficient = new List<ContractCoefficient>();
                gG.DataSource = mContractCoefficient.ToList();
            }
            else
            {
                var bll = new ContractCoefficientBll(UserStatic.CurrentUser);
                try
                {
                    using (var db = GetDb())
                    {
                        mContractCoefficient = bll.GetAllView(ucSanadHeaderProperty1.MyContract.ID.ToInt(), db);
                    }
                }
                catch (Exception ex)
                {
                    // On a load failure the error is shown and the grid is rebound empty instead
                    // of keeping the previous contract's rows.
                    mContractCoefficient = null;
                    OkErrorMessage.ShowMessage(ex);
                }
                // Also covers GetAllView returning null, so the ToList below never runs on null.
                if (mContractCoefficient == null)
                {
                    mContractCoefficient = new List<ContractCoefficient>();
                }
                gG.DataSource = mContractCoefficient.ToList();
            }
        }

        /// <summary>
        /// Empty override; on load it is called before RefreshDG.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        #endregion

        #region Methode(s)
        #region controle methods
        /// <summary>
        /// The add form gets the current contract's ID only when a contract is selected; the grid
        /// reloads only if the dialog returns OK.
        /// </summary>
        void buttonAdd_Click(object sender, EventArgs e)
        {
            var frm = new frmContractCoefficientAdd(false);
            if (ucSanadHeaderProperty1.MyContract != null)
            {
                frm.SetContract = ucSanadHeaderProperty1.MyContract.ID;
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Changed = true;
                RefreshDG();
            }
        }
        void btnRegister_Click(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }
        void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        void buttonEdit_Click(object sender, EventArgs e)
        {
            if (gG.CurrentRow() == null)
                return;
            var frm = new frmContractCoefficientAdd(true);
            var bll = new ContractCoefficientBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // The record is loaded by the current row's code in its own context, which is
                // disposed before the edit dialog opens.
                frm.MyObject = bll.GetByID(gG.GetCurrentCode().ToInt(), db);
            }

            frm.ForEdit = true;
            frm.ShowDialog();

            // Reloads when the dialog reports a change even if it did not close with OK, so saved
            // edits still appear.
            if (frm.Changed || frm.DialogResult == DialogResult.OK)
            {
                Changed = true;
                RefreshDG();
            }
        }
        void buttonDelete_Click(object sender, EventArgs e)
        {
            if (gG.CurrentRow() == null)
                return;


            // Any answer other than Yes cancels the delete.
            if (YesNoMessage.ShowMessage(Resources.DoYouForDelete,Resources.Confirming) != DialogResult.Yes)
                return;

            var bll = new ContractCoefficientBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // The delete runs in a transaction; Changed is set only after the commit succeeds.
                using (var tran = db.Database.BeginTransaction())
                {
                    try
                    {
                        bll.Delete(gG.GetCurrentCode().ToInt(), db);
                        tran.Commit();
                        Changed = true;
                    }
                    catch (Exception ep)
                    {
                        // On failure the transaction is rolled back, the error is shown, and the
                        // method returns without reloading the grid.
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(ep);
                        return;
                    }
                }
            }

            RefreshDG();
        }


        #endregion
        /// <summary>
        /// Shortcut keys click the matching toolbar buttons, Escape closes the form, and Enter
        /// opens the edit form only when the grid has focus and the form is not in search mode,
        /// where Enter does nothing.
        /// </summary>
        void frmContractCoefficientView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.ButtonAdd).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                ucToolbarProperty1.Button(ButtonType.ButtonEdit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                ucToolbarProperty1.Button(ButtonType.ButtonDef).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                ucToolbarProperty1.Button(ButtonType.ButtonRefresh).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.Enter)
            {

                if (gG.Focused)
                {
                    if (ForSearch)
                    {
                    }
                    else
                    {
                        ucToolbarProperty1.Button(ButtonType.ButtonEdit).PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking a row behaves like pressing the edit button.
        /// </summary>
        void gG_DoubleClick(object sender, EventArgs e)
        {
            ucToolbarProperty1.Button(ButtonType.ButtonEdit).PerformClick();
        }
        private void gG_SelectionChanged(object sender, EventArgs e)
        {
            if (gG.DataSource == null || gG.CurrentRow() == null)
                return;
        }

        #endregion
        /// <summary>
        /// Picking another contract in the header reloads the grid for that contract.
        /// </summary>
        void ucSanadHeaderProperty1_ContractChanged()
        {
            RefreshDG();
        }
    }
}
