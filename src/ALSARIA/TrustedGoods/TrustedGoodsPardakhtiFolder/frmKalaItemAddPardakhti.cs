/*
 * Hosts the ucKalaItemAdd editor for one line of a NoeBargeh._30_TrustedGood_Pardakhti document,
 * with a bottom toolbar offering Settings, Save and Close. The constructor configures the editor
 * with the price level and with add or edit mode. The caller assigns MyObject to load a line, and
 * Save reads it back. The dialog closes with OK only when the editor returns a line. Row
 * descriptions are switched on when the form is shown.
 */
using ALSARIA.Entity;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Enums;

namespace ALSARIA.TrustedGoods.TrustedGoodsPardakhtiFolder
{
	public partial class frmKalaItemAddPardakhti : ALSARIA.Controls.frmBaseNew
    {
		public frmKalaItemAddPardakhti(bool forEdit, int satheGheymat)
		{
			InitializeComponent();

			List<ToolbarButton> _toolbarButtons = new List<ToolbarButton>();
			_toolbarButtons.Add(new ToolbarButton() { Type = ButtonType._11_Tanzimat, DisplayStyle = ButtonDisplayStyle.Text, Click = btnSettings_Click });
			_toolbarButtons.Add(new ToolbarButton() { Type = ButtonType._07_DbSave, Shortcut = Keys.F2, Click = btnOk_Click });
			_toolbarButtons.Add(new ToolbarButton() { Type = ButtonType._15_Close, Shortcut = Keys.Escape, Click = btnCancel_Click });
			this.ucToolbarProperty1.Init(_toolbarButtons, true);

			ForEdit = forEdit;

			// ActionType follows forEdit, so the editor's mode matches the title set by ForEdit
			// just above.
			ucKalaItemAdd.Init(new ALSARIA.Trade.Base_BLL.Models.KalaItemAddConfig() { ShowSerialKala = true, CustomerPriceLevel = satheGheymat, Noe = NoeBargeh._30_TrustedGood_Pardakhti, ActionType = forEdit ? FormActionType._EDIT : FormActionType._ADD });
		}

		private long _tafId;

		public long Taf_ID_Moshtari
		{
			get { return _tafId; }
			// Pushing the value into the editor keeps the two in step even when it is set after
			// construction.
			set { _tafId = value; ucKalaItemAdd.Taf_ID_Moshtari = value; }
		}

		private int _numberOfPriceCalculation;

		int NumberOfPriceCalculation
		{
			get { return _numberOfPriceCalculation; }
			// Clamps to the range 0 to 2: setting 5 stores 2, and setting -1 stores 0.
			set { _numberOfPriceCalculation = value > 2 ? 2 : value < 0 ? 0 : value; }
		}

		public override bool ForEdit
		{
			get { return base.ForEdit; }
			set
			{
				base.ForEdit = value;
				this.Text = (value ? "ویرایش" : "افزودن") + " قلم";
			}
		}

		private BargehDetail _myObject;

		public BargehDetail MyObject
		{
			get { return _myObject; }
			// Assigning loads the line into the editor. The field is later replaced by the
			// editor's result on a successful Save.
			set { _myObject = value; ucKalaItemAdd.SetData(value); }
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			this._myObject = ucKalaItemAdd.GetData();
			// A null result keeps the dialog open and leaves the previous MyObject unchanged.
			if (this._myObject == null)
				return;
			this.Changed = true;
			DialogResult = DialogResult.OK;
			this.Close();
		}
		
		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}
		
		private void frm_KeyDown(object sender, KeyEventArgs e)
		{
			// F2 and Escape go through the toolbar buttons, so the keys run the same handlers as a
			// click.
			if (e.KeyCode == Keys.F2)
				((ToolStripItem)this.ucToolbarProperty1.Button(ButtonType._07_DbSave)).PerformClick();
			else if (e.KeyCode == Keys.Escape)
                ((ToolStripItem)this.ucToolbarProperty1.Button(ButtonType._15_Close)).PerformClick();
		}

		private void ApplySetting()
		{
			ALSARIA.Trade.Base_BLL.Models.KalaItemAddSettingConfig _config = new ALSARIA.Trade.Base_BLL.Models.KalaItemAddSettingConfig();
			// Only the row-description flag is set. Every other setting keeps what a newly
			// constructed config holds.
			_config.NamayeshSharhRadif = true;
			ucKalaItemAdd.SetSettings(_config);
		}

		private void btnSettings_Click(object sender, EventArgs e)
		{
        }

        private void frmKalaItemAddPardakhti_Shown(object sender, EventArgs e)
        {
			ApplySetting();
		}
    }
}
