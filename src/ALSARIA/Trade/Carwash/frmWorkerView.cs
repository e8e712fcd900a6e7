/*
 * Shows the carwash workers in a grid and lets the user add, edit, delete or reload them, either
 * through toolbar buttons or through keys. When opened for search, it also acts as a picker.
 * Selecting a row closes the form with OK, and the caller then reads the row's ID and Taf_ID plus
 * the two numbers typed in the bottom text boxes. Every load goes through WorkerBll inside a
 * short-lived database context from GetDb. Add and edit open frmWorkerAdd and reload the grid
 * afterwards.
 */
using ALSARIA.Entity;
using ALSARIA.Trade.Carwash_BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ALSARIA.Utility;
using ALSARIA.Controls.MessageForms;
using System.Linq;
using ALSARIA.Sms;
using ALSARIA.Resource;
using ALSARIA.Enums;
using ALSARIA.Static;

namespace ALSARIA.Trade.Carwash
{
    public partial class frmWorkerView : ALSARIA.Controls.frmBaseView
    {
        /// <summary>
        /// Set to false at the start of construction and to true once setup finishes; nothing else
        /// in this file reads it.
        /// </summary>
        private bool changedForm;

        #region ctor
        public frmWorkerView(bool forSearch)
		{
            InitializeComponent();
            changedForm = false;
            // The designer-side Dispose only disposes components when it is non-null, so nothing
            // is released through it after this.
            components = null;

			// The Select button has no shortcut; whether it shows at all is decided in Load from
			// ForSearch.
			List<ALSARIA.UserControls.ToolbarButton> lstTlbButton = new List<ALSARIA.UserControls.ToolbarButton>();
			lstTlbButton.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.New, Shortcut = "F8", Click = btnNew_Click });
			lstTlbButton.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Edit, Shortcut = "F11", Click = btnEdit_Click });
			lstTlbButton.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Delete, Shortcut = "Del", Click = btnDelete_Click });
			lstTlbButton.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Refresh, Shortcut = "F5", Click = btnRefresh_Click });
			lstTlbButton.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Select, Click = btnSelect_Click });

            tlbButtons.Init(lstTlbButton, true, "");

            // The grid's columns come from WorkerBll.InitGrid and must be set up before any
            // DataSource is bound.
            this.dgList.Initialize(new WorkerBll(CurrentUser).InitGrid());

            this.dgList.DG.DoubleClick += new EventHandler(dg_DoubleClick);

            // Load reads ForSearch to show or hide the search controls, so it must be set before
            // the form is shown.
            ForSearch = forSearch;
            changedForm = true;
        }
        #endregion

        #region Properties
        public override bool ForSearch { get; set; }
        #endregion

        #region Methods
        private List<ALSARIA.Trade.Carwash_BLL.WorkerView> lstViewEntity;

        /// <summary>
        /// Unbinds the grid, empties the old list, loads fresh views and binds a ToList copy of
        /// them. Errors are shown in a message box rather than thrown, so callers such as Delete
        /// need no handling of their own.
        /// </summary>
        public override void RefreshDG()
		{
			dgList.DataSource = null;
            WorkerBll bll = new WorkerBll(CurrentUser);
            if (lstViewEntity != null)
            {
                // The list is emptied before loading, so if the load fails the old rows are not
                // shown again.
                lstViewEntity.Clear();
            }
            try
            {
				using (var db = GetDb())
				{
					lstViewEntity = bll.GetAllView(db);
				}
            dgList.DataSource = lstViewEntity.ToList();
				
			}
            catch (Exception ex)
            {
                // Guarantees the field is a list, never null, after any failed first load.
                if (lstViewEntity == null)
                {
                    lstViewEntity = new List<ALSARIA.Trade.Carwash_BLL.WorkerView>();
                }
                OkErrorMessage.ShowMessage(ex);
			}
        }

        public override void CheckMahdoodiat()
		{

		}

        #endregion

        #region Events
        /// <summary>
        /// Add a new worker.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            frmWorkerAdd frm = new frmWorkerAdd(false);
            // Reloads on OK, and also when the dialog reports Changed, so data saved before
            // cancelling still appears.
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
        }
        private void frmWorkerView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
            // The Select button and both text boxes appear only in search mode. Otherwise the
            // bottom row's height drops from 32 to 0, and the grid takes the full 388-pixel panel.
            this.tlbButtons.Button(ALSARIA.UserControls.ButtonType.Select).Enabled = this.tlbButtons.Button(ALSARIA.UserControls.ButtonType.Select).Visible = ForSearch;
            this.tvPercent.Enabled = this.tvPercent.Visible = this.tvpercentLabel.Enabled = this.tvpercentLabel.Visible = ForSearch;
            this.tableLayoutPanel1.RowStyles[1].Height = ForSearch ? 32 : 0;
        }

        /// <summary>
        /// Refresh all data in window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Warns and stops both when nothing is bound and when no row is current.
            if (dgList.DataSource == null || dgList.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage(Warnings.TedadMoshakhas);
                return;
            }
            ALSARIA.Trade.Carwash_BLL.WorkerView kala = (ALSARIA.Trade.Carwash_BLL.WorkerView)this.dgList.CurrentRow();
            // CurrentID is set before DialogResult, so a caller can read it once ShowDialog
            // returns OK.
            CurrentID = kala.ID;
            this.DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Returns 0 when nothing is bound or no row is current; otherwise returns the current
        /// row's Taf_ID.
        /// </summary>
        public long SelectedTaf_ID
        {
            get
            {
                if (dgList.DataSource == null || dgList.CurrentRow() == null)
                {
                    return 0;
                }
                ALSARIA.Trade.Carwash_BLL.WorkerView kala = (ALSARIA.Trade.Carwash_BLL.WorkerView)this.dgList.CurrentRow();
                return kala.Taf_ID;
            }
        }
        public decimal SelectedPrice
        {
            get
            {
                if (dgList.DataSource == null || dgList.CurrentRow() == null)
                {
                    return 0;
                }
                // The value comes from the tvpercentLabel text box, not from the grid row; the row
                // check only makes it 0 when nothing is selected.
                return tvpercentLabel.DecimalValue;
            }
        }
        public double SelectedPercent
        {
            get
            {
                if (dgList.DataSource == null || dgList.CurrentRow() == null)
                {
                    return 0;
                }
                // Likewise taken from the tvPercent text box and gated by the same row check.
                return tvPercent.DoubleValue;
            }
        }

        /// <summary>
        /// Edit selected worker
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgList.DataSource == null || dgList.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage(Warnings.TedadMoshakhas);
                return;
            }
            // The key is read from the grid column captioned Captions.ID and converted by
            // Types.ToInt.
            int ID = Types.ToInt(dgList.GetCurrentCode(Captions.ID));
            WorkerBll bll = new WorkerBll(CurrentUser);
            frmWorkerAdd frm = new frmWorkerAdd(true);

            using (var db = GetDb())
            {
                // The entity is loaded in a context that is disposed before the edit dialog opens.
                frm.MyObject = bll.GetByID(ID, db);
            }

            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                RefreshDG();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgList.DataSource == null || dgList.CurrentRow() == null)
            {
                OkErrorMessage.ShowMessage(Warnings.TedadMoshakhas);
                return;
            }
            int ID = Types.ToInt(dgList.GetCurrentCode(Captions.ID));
            // The confirmation comes before any database work, so answering anything but Yes
            // leaves the data untouched.
            if (YesNoMessage.ShowMessage(Warnings.AlamatHazf, Titles.Hazf) != DialogResult.Yes) return;
            WorkerBll bll = new WorkerBll(CurrentUser);
			using (var db = GetDb())
			{
				// The delete and its commit run in one transaction. An exception rolls it back and
				// shows the error, and the grid is reloaded only after a successful commit.
				var dbcont = db.Database.BeginTransaction();
				try
				{
					bll.Delete(ID, db);
					dbcont.Commit();
					RefreshDG();
				}
				catch (Exception ex)
				{
					dbcont.Rollback();
					OkErrorMessage.ShowMessage(ex);
					return;
				}
			}
        }



        private void frmWorkerView_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key is tested on its own and forwarded to the matching toolbar button, so F2
            // and F3 act like F8 and F11.
            if (e.KeyCode == Keys.F2)
            {
                tlbButtons.Button(ALSARIA.UserControls.ButtonType.New).PerformClick(); 
            }
            if (e.KeyCode == Keys.F3)
            {
                tlbButtons.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                tlbButtons.Button(ALSARIA.UserControls.ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                tlbButtons.Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
            // Enter acts only while the grid has focus. It selects in search mode and edits
            // otherwise.
            if (e.KeyCode == Keys.Return)
            {
                if (this.dgList.Focused)
                {
                    if (ForSearch)
                    {
                        this.tlbButtons.Button(ALSARIA.UserControls.ButtonType.Select).PerformClick();
                    }
                    else
                    {
                        tlbButtons.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same rule as Enter: select when searching, edit otherwise.
        /// </summary>
        private void dg_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                this.tlbButtons.Button(ALSARIA.UserControls.ButtonType.Select).PerformClick();
            }
            else
            {
                tlbButtons.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
            }
        }
        #endregion
    }
}
