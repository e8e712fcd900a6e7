/*
 * Loads rows through a frmLoadJson dialog, shows them in a grid where rows can be deleted, and
 * passes them to an async save function supplied by the caller. Each time the load dialog opens,
 * the column structure list and raw JSON table from the last accepted load are handed back to it,
 * and the data table it returns becomes the grid source. Save_Click converts that table to a
 * List<T>, sets the progress maximum to the row count, disables the load and edit controls, and
 * hands the save function SetProgress and SetStatus as callbacks. The save function's result
 * decides whether the form closes with OK or the controls are enabled again.
 */
using ALSARIA.Common.Excel_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ALSARIA.Common.Excel
{
    public partial class frmConvertJson<T> : frmBaseView where T : new()
    {
        private ExcelLoaderConfig _config;
        private List<ColumnStructure> _lstColumnStructure;
        private List<ExcelStructure> _lstExcelStructure;
        /// <summary>
        /// Built from _dtData only when saving; it is never read back into the grid.
        /// </summary>
        private List<T> _lstData;
        private DataTable _dtJson;
        private DataTable _dtData;
        /// <summary>
        /// Upper bound that SetProgress clamps to; it stays zero until a save sets it to the row
        /// count.
        /// </summary>
        private int _maxProgress;
        /// <summary>
        /// Receives the rows, a progress callback and a status callback, and returns true when the
        /// form should close with OK.
        /// </summary>
        private Func<List<T>, Action<int>, Action<string>, Task<bool>> _saveAction;

        public frmConvertJson(ExcelLoaderConfig config, Func<List<T>, Action<int>, Action<string>, Task<bool>> action)
        {
            this._config = null;
            this._lstExcelStructure = null;
            this._lstData = null;
            this._dtJson = null;
            this._dtData = null;
            this._maxProgress = 0;
            this.components = null;
            // Must run before the toolbar Init calls below, because it creates ucToolbarMain and
            // ucToolbarGrid.
            this.InitializeComponent();
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Save,
                Click = new Action<object, EventArgs>(this.Save_Click)
            });
            this.ucToolbarMain.Init(buttons, false, "");
            buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Delete,
                Click = new Action<object, EventArgs>(this.DeleteRow_Click),
                DisplayStyle = ButtonDisplayStyle.Text
            });
            this.ucToolbarGrid.Init(buttons, false, "");
            this._config = config;
            // With a null config, the column structure, grid layout and title stay unset.
            if (config != null)
            {
                this._lstColumnStructure = config.LstColumnStructure;
                this.ucGridData.Initialize(config.LstGridInit);
                this.Text = config.Form_Title;
            }
            this._saveAction = action;
        }

        /// <summary>
        /// Does nothing when no table is loaded or it is empty; otherwise it asks for confirmation
        /// before removing the grid's current row from _dtData.
        /// </summary>
        private async void DeleteRow_Click(object sender, EventArgs e)
        {
            if ((this._dtData != null) && (this._dtData.Rows.Count != 0))
            {
                DataRowView currentRow = (DataRowView) this.ucGridData.CurrentRow();
                if (((currentRow != null) && (currentRow.Row != null)) && (YesNoMessage.ShowMessage(ResourceStrings.ExcelStrings.Get(3108)) == DialogResult.Yes))
                {
                    this._dtData.Rows.Remove(currentRow.Row);
                    this.ucGridData.DataSource = this._dtData;
                }
            }
        }

        private void btnLoadJson_Click(object sender, EventArgs e)
        {
            // A new dialog opens on every click, and the earlier column list and JSON table are
            // passed in only when they are non-empty.
            frmLoadJson json = new frmLoadJson(this._config);
            if ((this._lstExcelStructure != null) && this._lstExcelStructure.Any<ExcelStructure>())
            {
                json.SetLstColumns(this._lstExcelStructure);
            }
            if ((this._dtJson != null) && (this._dtJson.Rows.Count > 0))
            {
                json.SetDataTable(this._dtJson);
            }
            if (json.ShowDialog() == DialogResult.OK)
            {
                this._lstExcelStructure = json.lstExcelStructure;
                this._dtJson = json.dtJson;
                this._dtData = json.dtData;
            }
            else if (this._dtData == null)
            {
                // On cancel with nothing loaded before, an empty list and table are created so the
                // grid still gets a source; Save then stops at the empty-structure message.
                this._lstExcelStructure = new List<ExcelStructure>();
                this._dtData = new DataTable();
            }
            this.ucGridData.DataSource = this._dtData;
        }

        private void SetProgress(int value)
        {
            // Values at or above the maximum are capped, e.g. with 10 rows a report of 12 shows as
            // 10.
            if (!(value < this._maxProgress))
            {
                value = this._maxProgress;
            }
            // The save function may report from another thread, so the update is marshalled to the
            // UI thread with Invoke.
            if (base.InvokeRequired)
            {
                base.Invoke(new frmBase.delVoid(() => this.prgProgress.Value = value));
            }
            else
            {
                this.prgProgress.Value = value;
            }
        }

        private void SetStatus(string str)
        {
            if (base.InvokeRequired)
            {
                base.Invoke(new frmBase.delVoid(() => this.lblStatus.Text = str));
            }
            else
            {
                this.lblStatus.Text = str;
            }
        }

        private void frmConvertJson_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete is routed through the toolbar button only while the grid has focus, so it
            // goes through the same confirmation.
            if ((e.KeyCode == Keys.Delete) && this.ucGridData.DG.Focused)
            {
                this.ucToolbarGrid.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                base.DialogResult = DialogResult.Cancel;
                base.Close();
            }
        }

        private async void Save_Click(object sender, EventArgs e)
        {
            // The structure list is checked before the data, so a missing structure is reported
            // even when rows exist.
            if ((this._lstExcelStructure == null) || !this._lstExcelStructure.Any<ExcelStructure>())
            {
                OkErrorMessage.ShowMessage(ResourceStrings.ExcelStrings.Get(3358));
            }
            else if ((this._dtData != null) && (this._dtData.Rows.Count != 0))
            {
                // The progress maximum below comes from this list's count, so each row counts as
                // one progress step.
                this._lstData = Types.ToList<T>(this._dtData);
                this.prgProgress.Enabled = true;
                this.btnLoadJson.Enabled = false;
                this.ucToolbarGrid.Enabled = false;
                this.ucToolbarMain.Button(ButtonType.Save).Enabled = false;
                this._maxProgress = this._lstData.Count;
                this.prgProgress.Maximum = this._maxProgress;
                if (this._saveAction == null)
                {
                    OkErrorMessage.ShowMessage(ResourceStrings.ExcelStrings.Get(3302));
                }
                else if (await this._saveAction(this._lstData, new Action<int>(this.SetProgress), new Action<string>(this.SetStatus)))
                {
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
                else
                {
                    // After a failed save the form stays open and these controls are enabled
                    // again, so the user can edit the rows and retry.
                    this.prgProgress.Enabled = false;
                    this.btnLoadJson.Enabled = true;
                    this.ucToolbarGrid.Enabled = true;
                    this.ucToolbarMain.Button(ButtonType.Save).Enabled = true;
                }
            }
            else
            {
                OkErrorMessage.ShowMessage(ResourceStrings.ExcelStrings.Get(3416));
            }
        }
    }
}
