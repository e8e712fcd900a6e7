/*
 * Shows all prescriptions in a grid grouped by one column. A toolbar opens an add/edit dialog,
 * deletes inside a database transaction, reloads the list, or prints through a report layout
 * chosen in a selection dialog. Every change that succeeds calls RefreshDG, which reloads the list
 * from the business layer and rebinds the grid while trying to keep the cursor position. The
 * ForSearch flag, set at the end of the constructor, decides what Enter and double-click do. In
 * pick mode they store the row's id and code and close with OK; otherwise they open the row for
 * editing. Keyboard shortcuts go to the toolbar buttons through PerformClick, so each action has a
 * single handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ALSARIA.Controls;
using ALSARIA.Static;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Utility;
using MessageForms = ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.EntityView;
using ALSARIA.Human.Prescription_BLL;
using ALSARIA.Human.Prescription_BLL.Models;

using System.Windows.Forms;

namespace ALSARIA.Human.Prescription.OperationFolder
{
    public class frmPrescriptionView : frmBaseView
    {
        /// <summary>
        /// Backing field for ForSearch, written only through the property so the Enter button stays
        /// in step with it.
        /// </summary>
        bool isForSearch;
        /// <summary>
        /// List loaded by the last RefreshDG. After a refresh it is never null, because an empty
        /// list replaces a null result.
        /// </summary>
        List<PrescriptionView> prescriptions = null;
        private System.ComponentModel.IContainer components = null;
        private global::ALSARIA.UserControls.ucGridJanusProperty ucGridDynamicForm1;
        private global::ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        public frmPrescriptionView(bool forSearch)
        {
            InitializeComponent();

            #region منوهای بالای گرید
            var toolbarButtons = new List<ToolbarButton>();

            // Each entry pairs a button type with its handler; the key and double-click handlers
            // later trigger these same buttons.
            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Add,
                Click = btnAdd_Click
            });

            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Edit,
                Click = btnEdit_Click
            });

            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Delete,
                Click = btnDelete_Click
            });

            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Refresh,
                Click = btnRefresh_Click
            });

            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Enter,
                Click = btnEnter_Click
            });

            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Print,
                Click = btnPrint_Click
            });

            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Copy,
                Click = btnCopy_Click
            });

            ucToolbarProperty1.Init(toolbarButtons, true, "");

            #endregion

            #region هدر جنریک لیست

            // Six columns, each built from two string-table texts; the last three also share one
            // format string.
            var columns = new List<IntializeGrid>();
            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = StringTable.Get(646), NameFarsiCol = StringTable.Get(658)
            });
            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = StringTable.Get(1006), NameFarsiCol = StringTable.Get(1026)
            });
            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = StringTable.Get(1046), NameFarsiCol = StringTable.Get(680)
            });
            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = StringTable.Get(1068), NameFarsiCol = StringTable.Get(1090), ColumnFormat = StringTable.Get(1114)
            });
            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = StringTable.Get(1138), NameFarsiCol = StringTable.Get(1160), ColumnFormat = StringTable.Get(1114)
            });
            columns.Add(new IntializeGrid()
            {
                NameEnglishCol = StringTable.Get(1190), NameFarsiCol = StringTable.Get(1208), ColumnFormat = StringTable.Get(1114)
            });
            // Every column gets the same fixed width of 100 before the grid is built from the
            // list.
            foreach (var column in columns)
            {
                column.Width = 100;
            }
            ucGridDynamicForm1.Initialize(columns);
            #endregion

            #region رویداد ها

            // Double-click follows the same split as the Enter key: pick in search mode, edit
            // otherwise.
            ucGridDynamicForm1.DG.DoubleClick += DG_DoubleClick;

            #endregion

            // Assigned only after the toolbar has been initialized with its buttons, because the
            // setter reaches the Enter button through it.
            ForSearch = forSearch;
        }

        public override bool ForSearch
        {
            get => isForSearch;
            set
            {
                isForSearch = value;
                // Chained assignment: the Enter button is both visible and enabled only in pick
                // mode, and hidden and disabled otherwise.
                ucToolbarProperty1.Button(ButtonType.Enter).Visible =
                    ucToolbarProperty1.Button(ButtonType.Enter).Enabled = value;
            }
        }
        public override void CheckMahdoodiat()
        {

        }
        public override void RefreshDG()
        {
            var bll = new PrescriptionBll(CurrentUser);
            using (var db = GetDb())
            {
                // Uses a short-lived context that is disposed right after the call; default(Int64)
                // passes 0 as the first argument.
                prescriptions = bll.GetAllView(default(Int64), db);
            };

            if (prescriptions == null)
                prescriptions = new List<PrescriptionView>();

            // The row index is read before rebinding so the cursor can return to the same
            // position. If rows were deleted, that index may now point at a different
            // prescription.
            var rowIndex = ucGridDynamicForm1.GetRowIndex();

            ucGridDynamicForm1.DataSource = prescriptions;

            ucGridDynamicForm1.MoveToRowIndex(rowIndex);

            // Grouping is reset and applied again on every refresh, leaving the grid grouped by a
            // single column.
            ucGridDynamicForm1.ClearGroup();

            ucGridDynamicForm1.AddGroup(StringTable.Get(1046));

        }
        void btnAdd_Click(object sender, EventArgs e)
        {
            // false opens the dialog for a new record, unlike true in btnEdit_Click. The grid
            // reloads only on OK, so cancelling leaves the list untouched.
            var form = new frmPrescriptionAdd(false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }
        void frmPrescriptionView_Load(object sender, EventArgs e)
        {
            // CheckMahdoodiat runs before the first RefreshDG, and the grid is filled as the form
            // loads.
            this.CheckMahdoodiat();
            this.RefreshDG();
        }
        void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshDG();
        }
        void btnEdit_Click(object sender, EventArgs e)
        {
            // With no current row nothing happens; the same guard protects delete, print, pick and
            // copy.
            if (ucGridDynamicForm1.CurrentRow() == null)
                return;
            var bll = new PrescriptionBll(CurrentUser);

            var form = new frmPrescriptionAdd(true);
            using (var db = GetDb())
            {
                // The id comes from the current row's key column via Types.ToInt. The context is
                // disposed before the dialog is shown, so the dialog works on the object already
                // fetched.
                form.MyObject = bll.GetByID(Types.ToInt(ucGridDynamicForm1.GetCurrentCode(StringTable.Get(802))), db);
            };
            if (form.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGridDynamicForm1.CurrentRow() == null)
                return;
            // Any answer other than Yes stops before a context is opened.
            if (MessageForms.YesNoMessage.ShowMessage(StringTable.Get(5210)) != DialogResult.Yes) return;
            var bll = new PrescriptionBll(CurrentUser);
            using (var db = GetDb())
            {
                // Commit happens only when Delete returns true. A false result or an exception
                // rolls back, and the exception is shown to the user instead of being rethrown.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(Types.ToInt(ucGridDynamicForm1.GetCurrentCode(StringTable.Get(802))), db))
                    {
                        transaction.Commit();
                        // RefreshDG opens its own context, separate from the one holding the
                        // committed transaction.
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
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                }
            };
        }

        void frmPrescriptionView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Closing with Cancel means a caller in pick mode receives no selection.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter follows the same rule as double-click, so both pick in search mode and
                // edit otherwise.
                if (ForSearch)
                {
                    ucToolbarProperty1.Button(ButtonType.Enter).PerformClick();
                }
                else
                {
                    ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                ucToolbarProperty1.Button(ButtonType.Enter).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && ucGridDynamicForm1.Focused)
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
            else if (e.Control && e.KeyCode == Keys.C)
            {
                ucToolbarProperty1.Button(ButtonType.Copy).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            }

        }
        void DG_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                ucToolbarProperty1.Button(ButtonType.Enter).PerformClick();
            }
            else
            {
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
        }

        void btnPrint_Click(object sender, EventArgs e)
        {
            if (ucGridDynamicForm1.CurrentRow() == null)
                return;

            // The current row's id becomes the only report parameter, stored under a string-table
            // key.
            var id = Types.ToInt(ucGridDynamicForm1.GetCurrentCode(StringTable.Get(802)));

            var parameters = new Dictionary<string, object>();
            parameters.Add(StringTable.Get(1376), id);

            var reportSetting = new ReportSettingModelView
            {
                ReportType = ReportType.PrintPrescription,
                LstParam = parameters,
            };

            // Offers the layouts for the PrintPrescription report type. Cancelling stops before
            // any preview opens; otherwise the chosen layout id and the same settings go to the
            // preview.
            var selectReport = new FrmSelectReport(reportSetting.ReportType, reportSetting);
            if (selectReport.ShowDialog() != DialogResult.OK) return;
            var reportId = selectReport.SelectedId;

            var reportPreview = new FrmReportPreview(reportId, reportSetting);
            reportPreview.ShowDialog();

        }

        void btnEnter_Click(object sender, EventArgs e)
        {
            if (ucGridDynamicForm1.CurrentRow() == null)
                return;
            // Pick mode stores the numeric id and the code text of the current row for the caller.
            // It then closes with OK so the caller can read CurrentID and CurrentCode.
            this.CurrentID = Types.ToInt(ucGridDynamicForm1.GetCurrentCode(StringTable.Get(802)));
            this.CurrentCode = ucGridDynamicForm1.GetCurrentCode(StringTable.Get(646)).ToString();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        void btnCopy_Click(object sender, EventArgs e)
        {
            if (ucGridDynamicForm1.CurrentRow() == null)
                return;
            var form = new frmPrescriptionAdd(false);
            var bll = new PrescriptionBll(CurrentUser);
            using (var db = GetDb())
            {
                // The record is fetched by the current row's id, and its ID and Code are then set
                // to 0. The add-mode dialog therefore receives the record's data without its
                // identifiers.
                var prescription = bll.GetByID(Types.ToInt(ucGridDynamicForm1.GetCurrentCode(StringTable.Get(802))), db);
                prescription.ID = prescription.Code = 0;
                form.MyObject = prescription;
            };

            // As with add and edit, the grid reloads only when the dialog returns OK.
            if (form.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGridDynamicForm1 = new global::ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbarProperty1 = new global::ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucGridDynamicForm1
            // 
            this.ucGridDynamicForm1.DataSource = null;
            this.ucGridDynamicForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridDynamicForm1.Location = new System.Drawing.Point(0, 32);
            this.ucGridDynamicForm1.Name = StringTable.Get(5272);
            this.ucGridDynamicForm1.NextControlForSendingFocuse = null;
            this.ucGridDynamicForm1.PrintSettings = null;
            this.ucGridDynamicForm1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridDynamicForm1.ShowColumnHeader = true;
            this.ucGridDynamicForm1.ShowFilterBar = true;
            this.ucGridDynamicForm1.ShowGroupBox = true;
            this.ucGridDynamicForm1.ShowGroupTotal = true;
            this.ucGridDynamicForm1.ShowLblSelectAll = false;
            this.ucGridDynamicForm1.ShowRowHeader = true;
            this.ucGridDynamicForm1.ShowToolBar = true;
            this.ucGridDynamicForm1.ShowTotalRow = true;
            this.ucGridDynamicForm1.Size = new System.Drawing.Size(770, 471);
            this.ucGridDynamicForm1.TabIndex = 26;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = StringTable.Get(1520);
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(770, 32);
            this.ucToolbarProperty1.TabIndex = 39;
            // 
            // frmPrescriptionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 503);
            this.Controls.Add(this.ucGridDynamicForm1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = StringTable.Get(8064);
            this.Text = StringTable.Get(8106);
            this.Load += new System.EventHandler(this.frmPrescriptionView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrescriptionView_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
