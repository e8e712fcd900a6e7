/*
 * Shows an item-entry user control in a dialog with a bottom toolbar, for adding or editing one
 * BargehDetail line. The constructor builds the toolbar and initializes the control with a
 * customer price level and a fixed Noe, choosing Edit or New from forEdit. Callers set
 * Taf_ID_Moshtari and MyObject, which are passed on into the control, then show the dialog. OK
 * reads the control's data back into MyObject and closes with DialogResult.OK only when that data
 * is not null. Close returns Cancel.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.StoreRequest.AdditionFolder
{
    public class frmKalaItemAddAddition : ALSARIA.Controls.frmBaseNew
    {
        private long taf_ID_Moshtari;
        private int ad_FormHeight;
        private BargehDetail myObject;
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty tlbProperty;
        private ALSARIA.Trade.Base.ucKalaItemAdd ucKalaItemAdd1;

        public frmKalaItemAddAddition(bool forEdit, int satheGheymat)
        {
			InitializeComponent();

			List<ToolbarButton> buttons = new List<ToolbarButton>();

			buttons.Add(new ToolbarButton()
			{
				Type = ButtonType.Property,
				DisplayStyle = ButtonDisplayStyle.ImageAndText,
				Click = new Action<object, EventArgs>(ShowSettings),
			});
			buttons.Add(new ToolbarButton()
			{
				Type = ButtonType.OK,
				Shortcut = Keys.F2,
				Click = new Action<object, EventArgs>(btnOK_Click),
			});
			buttons.Add(new ToolbarButton()
			{
				Type = ButtonType.Close,
				Shortcut = Keys.Escape,
				Click = new Action<object, EventArgs>(btnClose_Click),
			});

			this.tlbProperty.Init(buttons, true, "");

			this.ForEdit = forEdit;
			this.ucKalaItemAdd1.Init(new KalaItemAddConfig()
			{
				ShowSerialKala = true,
				CustomerPriceLevel = satheGheymat,
				Noe = NoeBargeh.HavaleAnbar__ShoAnb_Cash_No_Hesab,
				ActionType = forEdit ? FormActionType.Edit : FormActionType.New
			});
        }

        public long Taf_ID_Moshtari
        {
            get { return this.taf_ID_Moshtari; }
            set
            {
                this.taf_ID_Moshtari = value;
                // Passes the value on to the control as well. Setting only the field would leave
                // the control with its designer value of 0.
                this.ucKalaItemAdd1.Taf_ID_Moshtari = value;
            }
        }

        int Ad_FormHeight
        {
            get { return this.ad_FormHeight; }
            // Clamps into 0..2, so 5 becomes 2, -1 becomes 0 and 1 stays 1.
            set { this.ad_FormHeight = value > 2 ? 2 : value < 0 ? 0 : value; }
        }

        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                base.ForEdit = value;
                // Switches the window title between two fixed texts to match the mode.
                this.Text = value ? "فروش تسفیه - ویرایش" : "فروش تسفیه";
            }
        }

        public BargehDetail MyObject
        {
            get { return this.myObject; }
            // Setting the property loads the record into the control. The field is replaced by the
            // control's data when OK is pressed.
            set { this.myObject = value; this.ucKalaItemAdd1.SetData(value); }
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            this.myObject = this.ucKalaItemAdd1.GetData();
            // A null result leaves the dialog open with no DialogResult set, so the user can keep
            // editing.
            if (this.myObject == null)
                return;

            // Changed is set before closing so the caller can tell an accepted entry from a
            // cancel.
            this.Changed = true;
			this.DialogResult = DialogResult.OK;
			this.Close();
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

		/// <summary>
		/// Calls PerformClick on the toolbar buttons so F2 and Escape run the same handlers as a
		/// mouse click.
		/// </summary>
		void frmKalaItemAddAddition_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F2:
					this.tlbProperty.Button(ButtonType.OK).PerformClick();
					break;
				case Keys.Escape:
					this.tlbProperty.Button(ButtonType.Close).PerformClick();
					break;
				default:
					break;
			}
		}

		void PerformChange()
		{
			KalaItemAddSettingConfig config = new KalaItemAddSettingConfig();
			config.NamayeshSharhRadif = true;
			this.ucKalaItemAdd1.SetSettings(config);
		}

		void ShowSettings(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// After the form is first shown, pushes a settings object with NamayeshSharhRadif set to
		/// true into the control.
		/// </summary>
		void frmKalaItemAddAddition_Shown(object sender, System.EventArgs e)
		{this.PerformChange();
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
            this.tlbProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucKalaItemAdd1 = new ALSARIA.Trade.Base.ucKalaItemAdd();
            this.SuspendLayout();
            // 
            // tlbProperty
            // 
            this.tlbProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbProperty.Location = new System.Drawing.Point(0, 445);
            this.tlbProperty.Margin = new System.Windows.Forms.Padding(0);
            this.tlbProperty.Name = "tlbProperty";
            this.tlbProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlbProperty.Size = new System.Drawing.Size(784, 34);
            this.tlbProperty.TabIndex = 41;
            // 
            // ucKalaItemAdd1
            // 
            this.ucKalaItemAdd1.ActionType = ALSARIA.Enums.FormActionType.New;
            this.ucKalaItemAdd1.Changed = false;
            this.ucKalaItemAdd1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaItemAdd1.Font = new System.Drawing.Font(ResourceStrings.StoreRequestStrings.Get(108), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucKalaItemAdd1.Location = new System.Drawing.Point(0, 0);
            this.ucKalaItemAdd1.Name = "ucKalaItemAdd1";
            this.ucKalaItemAdd1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaItemAdd1.Size = new System.Drawing.Size(784, 445);
            this.ucKalaItemAdd1.TabIndex = 42;
            this.ucKalaItemAdd1.Taf_ID_Moshtari = 0L;
            this.ucKalaItemAdd1.TedeKalaForAlarm = 0D;
            // 
            // frmKalaItemAddAddition
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 479);
            this.Controls.Add(this.ucKalaItemAdd1);
            this.Controls.Add(this.tlbProperty);
            this.Name = "frmKalaItemAddAddition";
            this.Text = "فروش تسفیه";
            this.Shown += new System.EventHandler(this.frmKalaItemAddAddition_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKalaItemAddAddition_KeyDown);
            this.ResumeLayout(false);
        }
	}
}
