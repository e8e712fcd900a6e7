/*
 * Shows the notes of one matter in a grid, with toolbar actions to add, edit, delete and refresh
 * them. The constructor sets up the grid columns and the toolbar and stores the matter id. The
 * first fetch happens on Load, not in the constructor. Double-click and keyboard shortcuts call
 * the toolbar buttons' PerformClick, so every path runs the same handlers. Each successful add,
 * edit or delete reloads the grid through GetData and sets Changed. Each data operation opens its
 * own context from GetDb and disposes it when done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.WorkflowManagement_BLL.Models;

namespace ALSARIA.WorkflowManagement.MatterNoteFolder
{
    public partial class FrmMatterNoteView : frmBaseView
    {
        /// <summary>
        /// Matter id fixed at construction and used by every insert and every query for this form.
        /// </summary>
        private long P_MatId;
        /// <summary>
        /// Rows from the last load, replaced on every GetData; set to an empty list on failure so
        /// the grid assignment never sees null.
        /// </summary>
        private List<MatterNoteView> myResult;

        public FrmMatterNoteView(long matId)
        {
            InitializeComponent();

            ucGridJanusProperty.DG.DoubleClick += ucGridJanusProperty_Dg_DoubleClick;

            var c = new List<IntializeGrid>();

            // Update_Click and Delete_Click read the row's key from this column by its English
            // name "ID".
            c.Add(new IntializeGrid
            {
                NameEnglishCol = "ID",
                NameFarsiCol = "کد یادداشت",
                IsLtr = true,
                TextAlign = AlignType.Center
            });

            c.Add(new IntializeGrid
            {
                NameEnglishCol = "Value",
                NameFarsiCol = "متن یادداشت"
            });

            c.Add(new IntializeGrid
            {
                NameEnglishCol = "Karbar_Creator",
                NameFarsiCol = "تهیه کننده"
            });

            c.Add(new IntializeGrid
            {
                NameEnglishCol = "DateTime",
                NameFarsiCol = "تاریخ و ساعت ثبت",
                IsLtr = true,
                TextAlign = AlignType.Center,
            });

            // Set default width for all columns
            foreach (var col in c)
            {
                // Runs before Initialize, so all four columns start at width 100 whatever else
                // they set.
                col.Width = 100;
            }

            ucGridJanusProperty.Initialize(c);

            var d = new List<ToolbarButton>
            {
                new ToolbarButton {Type = ButtonType.Insert, Click = Insert_Click},
                new ToolbarButton {Type = ButtonType.Update, Click = Update_Click},
                new ToolbarButton {Type = ButtonType.Delete, Click = Delete_Click},
                new ToolbarButton {Type = ButtonType.Refresh, Click = Refresh_Click}
            };

            // The toolbar buttons carry the handlers that double-click and the shortcut keys reach
            // through PerformClick.
            ucToolbarProperty.Init(d, true, "");

            // Load fires only after the constructor returns, so the first GetData already sees
            // this id.
            P_MatId = matId;
        }

        private void ucGridJanusProperty_Dg_DoubleClick(object sender, EventArgs e)
        {
            if (ucGridJanusProperty.CurrentRow() == null)
                return;

            // When ForSearch is true, double-click does nothing, even on a selected row.
            if (ForSearch)
                return;

            // Goes through the toolbar button, so Update_Click does the editing.
            ucToolbarProperty.Button(ButtonType.Update).PerformClick();
        }

        private void Insert_Click(object sender, EventArgs e)
        {
            // Passes false, while Update_Click passes true and fills MyObject before showing the
            // form.
            var frm = new FrmMatterNoteAdd(false);
            frm.SetMat_ID(P_MatId);

            // A cancelled dialog leaves both the grid and Changed untouched.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GetData();
                Changed = true;
            }
        }

        private void Update_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty.CurrentRow() == null)
                return;

            // The ID column holds the note id, so renaming that column breaks edit and delete.
            int id = ucGridJanusProperty.GetCurrentCode("ID").ToInt();

            var frm = new FrmMatterNoteAdd(true);

            using (var db = GetDb())
            {
                // The note is loaded in a short-lived context that is disposed before the edit
                // dialog opens.
                frm.MyObject = new MatterNoteBll(CurrentUser).GetByID(id, db);
            }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                GetData();
                Changed = true;
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty.CurrentRow() == null)
                return;

            // Nothing is deleted unless the user answers Yes.
            if (YesNoMessage.ShowMessage() != DialogResult.Yes)
                return;

            int id = ucGridJanusProperty.GetCurrentCode("ID").ToInt();

            var bl = new MatterNoteBll(CurrentUser);

            using (var db = GetDb())
            {
                // If Delete returns false or throws, the transaction is rolled back, the error is
                // shown and the method returns. The success message and the reload are skipped, so
                // the grid keeps its current rows.
                var tr = db.Database.BeginTransaction();
                try
                {
                    if (bl.Delete(id, db))
                    {
                        tr.Commit();
                        Changed = true;
                    }
                    else
                    {
                        tr.Rollback();
                        OkErrorMessage.ShowMessage(bl.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }

            // Reached only after a commit.
            OkInfoMessage.ShowMessage("با موفقیت حذف گردید.");
            GetData();
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            GetData();
        }

        private void GetData()
        {
            var bl = new MatterNoteBll(CurrentUser);

            using (var db = GetDb())
            {
                try
                {
                    myResult = bl.GetAllView(P_MatId, db);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    // After a failed load the grid is emptied rather than left showing the
                    // previous rows.
                    myResult = new List<MatterNoteView>();
                }

                // ToList hands the grid a new list, separate from myResult.
                ucGridJanusProperty.DataSource = myResult.ToList();
            }
        }

        private void FrmMatterNoteView_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void FrmMatterNoteView_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 adds, F3 edits, Delete removes, F5 reloads and Escape closes the form. Any other
            // key, F4 included, does nothing here.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbarProperty.Button(ButtonType.Insert).PerformClick();

                    break;
                case Keys.F3:
                    ucToolbarProperty.Button(ButtonType.Update).PerformClick();
                    break;
                case Keys.Delete:
                    ucToolbarProperty.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.F5:
                    ucToolbarProperty.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F4:

                    break;
            }
        }
    }
}
