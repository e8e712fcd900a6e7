/*
 * Lists prescription types in a grid through PrescriptionTypeBll and runs add, edit, delete,
 * reload and select from the toolbar, grid double-clicks and keys. The constructor wires the
 * toolbar buttons and grid columns, and Load fills the grid through RefreshDG and shows the Select
 * button only when ForSearch is set. Each data action opens its own context from GetDb, and add,
 * edit and delete reload the grid afterwards so the grid stays in step with the database. In
 * search mode the chosen row goes back to the caller through CurrentCode, CurrentID and an OK
 * dialog result.
 */
using ALSARIA.Human.Prescription_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;


namespace ALSARIA.Human.Prescription.BaseFolder
{
    public partial class frmPrescriptionTypeView : frmBaseView
    {

        /// <summary>
        /// Holds the list last loaded by RefreshDG and bound to the grid; after a refresh it is
        /// never null, because a null result from the BLL is replaced by an empty list.
        /// </summary>
        List<OtherProperty> prescriptionTypes;

        /// <summary>
        /// forSearch decides whether Enter and double-click pick the row and close the form, or
        /// open the row for editing.
        /// </summary>
        public frmPrescriptionTypeView(bool forSearch)
        {

            InitializeComponent();

            ForSearch = forSearch;



            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Add, Click = AddButton_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Edit, Click = EditButton_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Delete, Click = DeleteButton_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Search, Click = SearchButton_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Select, Click = SelectButton_Click });

            ucToolbarProperty1.Init(buttons, true);

            List<IntializeGrid> grids = new List<IntializeGrid>();
            grids.Add(new IntializeGrid { NameEnglishCol = Selects.GetColumnName<PrescriptionTypeProperty>(r => r.Name), NameFarsiCol = Selects.GetColumnNameFarsi<PrescriptionTypeProperty>(r => r.Name), SumCol = false });
            grids.Add(new IntializeGrid { NameEnglishCol = Selects.GetColumnName<PrescriptionTypeProperty>(r => r.Day), NameFarsiCol = Selects.GetColumnNameFarsi<PrescriptionTypeProperty>(r => r.Day), SumCol = false });
            grids.Add(new IntializeGrid { NameEnglishCol = Selects.GetColumnName<UserProperty>(r => r.UserName), NameFarsiCol = Selects.GetColumnNameFarsi<UserProperty>(r => r.UserName), SumCol = false });
            // Every column gets the same width of 100 before the grid is built from the list.
            foreach (var item in grids)
            {
                item.Width = 100;
            }
            ucGridJanusProperty1.Initialize(grids);


            // A double-click goes through the toolbar buttons, so it runs the same handler and
            // current-row check as a toolbar click.
            ucGridJanusProperty1.DG.DoubleClick += DG_DoubleClick;
        }

        public override void CheckMahdoodiat()
        {

        }

        /// <summary>
        /// The context is disposed before the list is bound, so GetAllView must return fully loaded
        /// data; an empty list is bound rather than null.
        /// </summary>
        public override void RefreshDG()
        {
            var _bll = new PrescriptionTypeBll(CurrentUser);
            using (var _db = GetDb())
            {

                prescriptionTypes = _bll.GetAllView(_db);
            }
            if (prescriptionTypes == null)
            {
                prescriptionTypes = new List<OtherProperty>();
            }

            ucGridJanusProperty1.DataSource = prescriptionTypes;
        }

        /// <summary>
        /// Opens the editor in add mode (false); the grid reloads only on OK, so a cancel leaves
        /// the list as it was.
        /// </summary>
        void AddButton_Click(object sender, EventArgs e)
        {
            frmPrescriptionTypeAdd cfrm = new frmPrescriptionTypeAdd(false);

            if (cfrm.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        void frmPrescriptionTypeView_Load(object sender, EventArgs e)
        {
            RefreshDG();

            // Outside search mode the Select button is both hidden and disabled; the keyboard and
            // double-click paths also check ForSearch before clicking it.
            ucToolbarProperty1.Button(ButtonType.Select).Visible = ucToolbarProperty1.Button(ButtonType.Select).Enabled = ForSearch;
         }

        /// <summary>
        /// Search reloads the whole list and applies no criteria of its own.
        /// </summary>
        void SearchButton_Click(object sender, EventArgs e)
        {
            RefreshDG();

        }

        /// <summary>
        /// Needs a current row; the row's ID, converted with ToInt, is the key passed
        /// to GetByID, and the loaded object is handed to the editor opened in edit mode (true).
        /// </summary>
        void EditButton_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
                return;

                         var _bll = new PrescriptionTypeBll(CurrentUser);
                                frmPrescriptionTypeAdd cfrm = new frmPrescriptionTypeAdd(true);
                // The context is closed before ShowDialog, so no connection stays open while the
                // user edits.
                using (var _db = GetDb())
                {
                cfrm.MyObject = _bll.GetByID(ucGridJanusProperty1.GetCurrentCode("ID").ToInt(), _db);
                }
                if (cfrm.ShowDialog() == DialogResult.OK)
                    RefreshDG();

        }


        /// <summary>
        /// After a Yes to the confirmation, the delete runs in a transaction on its own context:
        /// committed and reloaded when Delete returns true, and rolled back when it returns false
        /// or throws, with the exception shown to the user.
        /// </summary>
        void DeleteButton_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
                return;
            if (YesNoMessage.ShowMessage(Language.GetMessage("A001")) == DialogResult.Yes)
            {

                var _bll = new PrescriptionTypeBll(CurrentUser);
                using (var _db = GetDb())
                {
                    var transaction = _db.Database.BeginTransaction();

                    try
                    {
                        // Uses the same key as Edit: the row's ID converted to int.
                        if (_bll.Delete(ucGridJanusProperty1.GetCurrentCode("ID").ToInt(), _db))
                        {
                            transaction.Commit();
                            RefreshDG();
                        }
                        else
                        {
                            transaction.Rollback();
                        }
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();

                        OkErrorMessage.ShowMessage(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Escape cancels and closes; Enter and F7 select in search mode, and Enter edits
        /// otherwise; Delete acts only while the grid has focus, so the key pressed elsewhere
        /// doesn't remove a row; F2 adds, F3 edits and F5 clicks the toolbar's Excel button. Every
        /// shortcut goes through a toolbar button, so the same handlers and checks run.
        /// </summary>
        void frmPrescriptionTypeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (ForSearch)
                {
                    ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
                }
                else
                {
                    ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && ucGridJanusProperty1.Focused)
            {
                ucToolbarProperty1.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.Add).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucToolbarProperty1.Button(ButtonType.Excel).PerformClick();
            }
        }



        /// <summary>
        /// Hands back the current row's Name cell raw as CurrentCode and its ID converted with ToInt
        /// as CurrentID, then closes with OK so the caller can read them; with no row it returns
        /// without closing.
        /// </summary>
        void SelectButton_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
                return;

            this.CurrentCode = ucGridJanusProperty1.CurrentRow() != null ? ucGridJanusProperty1.GetCurrentCode("Name") : "" as dynamic;

            this.CurrentID = ucGridJanusProperty1.CurrentRow() != null ? ucGridJanusProperty1.GetCurrentCode("ID").ToInt() : 0;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Matches Enter: select in search mode, edit otherwise.
        /// </summary>
        void DG_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
            }
            else
            {
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
        }




    }
}
