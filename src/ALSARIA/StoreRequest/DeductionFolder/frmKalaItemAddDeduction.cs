/*
 * Runs a dialog that creates or edits one row of a deduction document by hosting the ucKalaItemAdd
 * control. The constructor builds the toolbar, sets the edit flag and initializes the control for
 * a purchase document at the given price level. Callers then set Taf_ID_Moshtari and MyObject, and
 * both setters pass their values on to the control. Accept reads the row back from the control and
 * closes with OK only when that row is not null. Display settings are applied when the form is
 * first shown.
 */
using System;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.Enums;
using System.Collections.Generic;

namespace ALSARIA.StoreRequest.DeductionFolder
{
    /// <summary>
    /// فرم ثبت جزييات مجوز خريد
    /// </summary>
    public partial class frmKalaItemAddDeduction : frmBaseNew
    {
        #region Prop
        private long _Taf_ID_Moshtari;
        private int _TedeKalaForAlarm = 0;
        private BargehDetail _MyObject = null;

        #endregion

        #region Constructor
        public frmKalaItemAddDeduction(bool forEdit, int satheGheymat)
        {
            InitializeComponent();

            #region Toolbar
            var tbButtons = new List<ToolbarButton>();

            tbButtons.Add(new ToolbarButton { Type = ButtonType.GhlearVarizVajeh, DisplayStyle = ButtonDisplayStyle.ImageAndText, Click = GhlearVarizVajeh });
            tbButtons.Add(new ToolbarButton { Type = ButtonType.Accept, Shortcut = "F2", Click = accept });
            tbButtons.Add(new ToolbarButton { Type = ButtonType.Exit, Shortcut = "Esc", Click = linkLabel4_LinkClicked });

            ucToolbarProperty1.Init(tbButtons, true);
            #endregion

            // ForEdit must be assigned before Init, because the ActionType in the config is read
            // from it; its setter also sets the window title.
            ForEdit = forEdit;
            this.ucKalaItemAdd1.Init(new KalaItemAddConfig
            {
                ShowSerialKala = true,
                CustomerPriceLevel = satheGheymat,
                Noe = NoeBargeh.BargehKharid,
                ActionType = ForEdit ? FormActionType.Edit : FormActionType.Add
            });
        }
        #endregion

        #region Prop

        /// <summary>
        /// کد مشتری صدور پروانه انتخابی
        /// </summary>
        public long Taf_ID_Moshtari
        {
            get { return this._Taf_ID_Moshtari; }
            set
            {
                this._Taf_ID_Moshtari = value;
                // Keeps the control's customer ID equal to this form's value.
                this.ucKalaItemAdd1.Taf_ID_Moshtari = value;
            }
        }

        int TedeKalaForAlarm
        {
            // Clamps the value to the range 0 to 2: for example, 5 is stored as 2, -1 as 0, and 1
            // stays 1.
            set { this._TedeKalaForAlarm = value > 2 ? 2 : value < 0 ? 0 : value; }
            get { return this._TedeKalaForAlarm; }
        }

        /// <summary>
        /// ویرایش
        /// </summary>
        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                base.ForEdit = value;
                // Switches the title between the edit wording and the create wording.
                this.Text = value ? "ویرایش ردیف سند کسر از جواز خرید" : "ایجاد ردیف سند کسر از جواز خرید";
            }
        }

        /// <summary>
        /// شيء جزئيات مجوز خريد
        /// </summary>
        public BargehDetail MyObject
        {
            set
            {
                _MyObject = value;
                // Loads the row into the control for display; the getter returns the stored field,
                // which accept later replaces with the control's data.
                this.ucKalaItemAdd1.SetData(value);
            }
            get { return _MyObject; }
        }

        #endregion

        #region Method

        void accept(object sender, EventArgs e)
        {
            this._MyObject = this.ucKalaItemAdd1.GetData();

            // A null row from the control keeps the dialog open without setting Changed or a
            // dialog result.
            if (this._MyObject == null)
                return;

            // Changed and OK tell the caller that a row was accepted and can be read through
            // MyObject.
            this.Changed = true;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();

        }

        void linkLabel4_LinkClicked(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        void frmKalaItemAdd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.F2:
                    // F2 and Escape go through the toolbar buttons, so the keyboard and the mouse
                    // run the same accept and exit handlers.
                    this.ucToolbarProperty1.Button(ButtonType.Accept).PerformClick();
                    break;

                case System.Windows.Forms.Keys.Escape:
                    this.ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
                    break;
            }
        }

        void SetSetting()
        {
            var config = new KalaItemAddSettingConfig();
            config.NamayeshSharhRadif = true;
            ucKalaItemAdd1.SetSettings(config);
        }

        void GhlearVarizVajeh(object sender, EventArgs e)
        {
        }

        void frmKalaItemAddDeduction_Shown(object sender, EventArgs e)
        {
            // Settings are applied only once the form is shown, after the constructor has already
            // called Init on the control.
            SetSetting();
        }

        #endregion
    }
}
