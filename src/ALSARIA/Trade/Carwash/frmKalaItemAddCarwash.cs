/*
 * Runs a modal dialog for adding or editing one BargehDetail line of a KharidCarwash document. It
 * wraps a shared item-entry control and a bottom toolbar. The constructor sets up Settings, Save
 * (F2) and Cancel (F7) buttons and puts the control into new or edit mode with the given price
 * level. Callers set Taf_ID_Moshtari and MyObject, which are pushed into the control, then show
 * the dialog and read MyObject back after an OK result. Settings are applied when the form is
 * shown and again after the settings dialog is accepted.
 */
using ALSARIA.Base.SettingManagement;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Trade.Carwash
{
    public partial class frmKalaItemAddCarwash : frmBaseNew
    {
        long _Taf_ID_Moshtari;
        int _DefaultSearchType = 0;
        int DefaultSearchType
        {
            get { return _DefaultSearchType; }
            // Clamps the value to the range 0..2, so 5 becomes 2 and -1 becomes 0.
            set { _DefaultSearchType = value > 2 ? 2 : (value < 0) ? 0 : value; }
        }
        BargehDetail _MyObject { get; set; }
        public frmKalaItemAddCarwash(bool forEdit, int satheGheymat)
        {
            InitializeComponent();

            var buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Settings, DisplayStyle = ButtonDisplayStyle.Icon, Click = btSettings_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Save, Shortcut = Keys.F2, Click = ucAdd1_Save_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Cancel, Shortcut = Keys.F7, Click = ucAdd1_Cancel_Click });
            ucToolbarProperty1.Init(buttons, true, "");
            // Setting ForEdit also switches the window title between the edit and add texts.
            ForEdit = forEdit;
            ucAdd1.Init(new KalaItemAddConfig { ShowSerialKala = false, CustomerPriceLevel = satheGheymat, Noe = NoeBargeh.KharidCarwash, ActionType = forEdit ? FormActionType.Edit : FormActionType.New });
        }

        public long Taf_ID_Moshtari
        {
            get { return _Taf_ID_Moshtari; }
            set
            {
                _Taf_ID_Moshtari = value;
                // The value is mirrored into the control, so the form and the control hold the
                // same customer id.
                ucAdd1.Taf_ID_Moshtari = value;
            }
        }

        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش قطعه" : "افزودن قطعه";
            }
        }

        public BargehDetail MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;
                // The getter returns only the stored field, so it reflects the user's edits only
                // after Save has replaced it with the control's data.
                ucAdd1.SetData(value);
            }
        }

        public void SetDefaultData(int id)
        {
            ucAdd1.SetKala(id);
        }

        public override void CheckMahdoodiat()
        {
        }

        private void ucAdd1_Save_Click(object sender, EventArgs e)
        {
            // When GetData returns null, the method returns early, so the dialog stays open with
            // no DialogResult and Changed unset.
            _MyObject = ucAdd1.GetData();
            if (_MyObject == null)
                return;
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }
        private void ucAdd1_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void frmKalaItemAddCarwash_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    // Keys are routed through the toolbar buttons so they run the same handlers as
                    // a click; Escape maps to Cancel even though that button's shortcut is F7.
                    ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
                    break;
                case Keys.Escape:
                    ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
                    break;
            }
        }
        private void frmKalaItemAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        void btSettings_Click(object sender, EventArgs e)
        {
            var frmSettings = new frmSettings("2238");
            if (frmSettings.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage("تنظیمات جدید شما نیاز به اعمال با شروع فرم بعدی دارد" + "\n\n آیا تمایل به شروع فرم جدید دارید؟", "اعمال تنظیمات") == DialogResult.Yes)
                {
                    // Building a fresh config object and passing it to the control applies the new
                    // settings to this form immediately.
                    LoadSettings();
                }
            }
        }
        private void LoadSettings()
        {
            var config = new KalaItemAddSettingConfig();
            ucAdd1.SetSettings(config);
        }
        private void frmKalaItemAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void frmKalaItemAdd_Shown(object sender, EventArgs e)
        {
            // Settings are first applied here, after Load has already run.
            LoadSettings();
        }
    }
}
