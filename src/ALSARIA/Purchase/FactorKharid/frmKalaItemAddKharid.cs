/*
 * Wraps one item-entry control with a toolbar and feeds it two inputs: a line through MyObject and
 * a settings config built from the user's stored settings. The constructor sets up the toolbar,
 * edit mode and the control's entry mode, but no settings are loaded until the form is first
 * shown. At that point Settings queries the database once and caches the rows in _Settings.
 * InitiSettings turns that cache into the control's config and runs again after each line handed
 * to an OnKalaAdded listener. When no listener is attached, OK closes the dialog and the caller
 * reads MyObject.
 */
using ALSARIA.Base.Goods_BLL.Singleton.ConfigObjects;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Janus.Windows.GridEX.EditControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static ALSARIA.UserControls.ucToolbarProperty;

namespace ALSARIA.Purchase.FactorKharid
{
    public partial class frmKalaItemAddKharid : frmBaseNew
    {
        /// <summary>
        /// When subscribed, OK keeps the dialog open for repeated entry. Handlers must read
        /// MyObject during the call, because the line is replaced by an empty one right after the
        /// event returns.
        /// </summary>
        public event EventHandler OnKalaAdded;
        long _Taf_ID_Moshtari;
        /// <summary>
        /// Filled into every setting query whose FormName is empty, so the user settings are looked
        /// up under this form's key.
        /// </summary>
        string settingGorooh;
        /// <summary>
        /// Cached result of the last settings query, never null after Settings runs. InitiSettings
        /// reads it without a null check, so it must not run before the first Shown event.
        /// </summary>
        List<Entity.Setting> _Settings;
        /// <summary>
        /// Setting this also pushes the value into the entry control, so the form and the control
        /// always hold the same value.
        /// </summary>
        public long Taf_ID_Moshtari
        {
            get { return _Taf_ID_Moshtari; }
            set
            {
                _Taf_ID_Moshtari = value;
                ucKalaItemAdd1.Taf_ID_Moshtari = value;
            }
        }
        public string NameKalaForSearch
        {
            set
            {
            }
        }

        /// <summary>
        /// forEdit decides both the window title (through ForEdit) and the control's action type.
        /// satheGheymat is passed to the control as the customer price level.
        /// </summary>
        public frmKalaItemAddKharid(bool forEdit, int satheGheymat)
        {
            InitializeComponent();

             
            settingGorooh = "frmKalaItemAddKharid";

            // The toolbar is built here, and F2 and Escape are registered as its OK and Cancel
            // shortcuts. The form's KeyDown handler triggers the same buttons.
            List<ToolbarButton> lstButton = new List<ToolbarButton>();
            lstButton.Add(new ToolbarButton
            {
                Type = ButtonType.Setting,
                DisplayStyle = ButtonDisplayStyle.Image,
                Click = tlsBtnSetting_Click
            });
            lstButton.Add(new ToolbarButton { Type = ButtonType.Ok, Shortcut = Keys.F2.ToString(), Click = this.btnOk_Click });
            lstButton.Add(new ToolbarButton { Type = ButtonType.Cancel, Shortcut = Keys.Escape.ToString(), Click = this.btnCancel_Click });

            this.ucToolbarProperty1.Init(lstButton, true, "");
            // Must be set before settings are applied, because InitiSettings skips all stored
            // default IDs in edit mode.
            ForEdit = forEdit;

            // Configures the control's entry mode once. The display options are supplied later by
            // SetSettings, after the database has been read.
            this.ucKalaItemAdd1.Init(new KalaItemAddConfig
            {
                ShowSerialKala = true,
                CustomerPriceLevel = satheGheymat,
                Noe = NoeBargeh.FactorKharid,
                ShowTabCar = true,
                ActionType = forEdit ? FormActionType.Edit : FormActionType.Add
            });
        }
        /// <summary>
        /// Besides storing the flag, switches the window title between the edit and add captions.
        /// </summary>
        public override bool ForEdit
        {
            get => base.ForEdit;
            set
            {
                base.ForEdit = value;
                Text = value ? "ويرايش خريد" : "خريد";
            }
        }
        BargehDetail myObject;
        /// <summary>
        /// The setter forwards the line to the control, so assigning a new BargehDetail clears the
        /// visible fields.
        /// </summary>
        public BargehDetail MyObject
        {
            get { return myObject; }
            set
            {
                myObject = value;
                ucKalaItemAdd1.SetData(value);
            }
        }


        public override void CheckMahdoodiat()
        {
        }
        /// <summary>
        /// The control decides whether the entered data is usable. A null result leaves the dialog
        /// open with nothing changed.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            myObject = this.ucKalaItemAdd1.GetData();
            if (myObject == null)
                return;
            // Marks the form as changed only after the control has returned a line.
            Changed = true;
            // With a listener attached, each accepted line goes to it and the form resets for the
            // next entry instead of closing.
            if (OnKalaAdded != null)
            {
                OnKalaAdded(this, null);
                // Goes through the property, not the field, so the control is also cleared.
                MyObject = new BargehDetail();
                // Reapplies the stored defaults to the cleared control from the cached settings,
                // without another database round trip.
                InitiSettings();
            }
            else
            {
                // Without a listener, the caller gets the line from MyObject after ShowDialog
                // returns OK.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// Closes without reading the control, so MyObject keeps whatever it held before.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }



        /// <summary>
        /// Reuses the toolbar buttons, so the keys behave exactly like clicking OK or Cancel.
        /// </summary>
        private void frmVisitorKalaAdd_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbarProperty1.Button(ButtonType.Ok).PerformClick();
                    break;
                case Keys.Escape:
                    ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
                    break;
            }
        }
        private void frmKalaAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// Reads the user's settings from the database and then applies them. Runs on first Shown
        /// and again when the user accepts reloading after editing the settings.
        /// </summary>
        private void Settings()
        {
            SettingStatic settingStatic = new SettingStatic();
            List<SettingParam3Prop> lstSettingParam = new List<SettingParam3Prop>();
            // Entries in the Sanad group hold default IDs and behaviour flags. Those in
            // TabEtelaatKala hold display toggles for the item-information tab.
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.KarmozdForoshandeh, GroupName = SettingGroups.Sanad });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.HazineVisitor, GroupName = SettingGroups.Sanad });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.TakhfifKhodkar, GroupName = SettingGroups.Sanad });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.AnbarPishfarz, GroupName = SettingGroups.Sanad });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.AfzayeshAutomaticGheymat, GroupName = SettingGroups.Sanad });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.TakhfifAutomatic, GroupName = SettingGroups.Sanad });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.AkharinKharidAzMoshtari, GroupName = SettingGroups.Sanad });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.NamayeshTarikhFroosheAkhar, GroupName = SettingGroups.Sanad });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.Focus, GroupName = SettingGroups.Sanad });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.UpdatePurchase, GroupName = SettingGroups.Sanad });

            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.NamayeshArzehKhaTooliArz, GroupName = SettingGroups.TabEtelaatKala });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.NamayeshTakhfif, GroupName = SettingGroups.TabEtelaatKala });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.NamayeshVisitor, GroupName = SettingGroups.TabEtelaatKala });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.NamayeshSharhRadif, GroupName = SettingGroups.TabEtelaatKala });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.NamayeshGheymateMoshakhas, GroupName = SettingGroups.TabEtelaatKala });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.ArzeshAfzoodeGheymat, GroupName = SettingGroups.TabEtelaatKala });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.OzviatDarMahalFroosh, GroupName = SettingGroups.TabEtelaatKala });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.NamayeshTasviri, GroupName = SettingGroups.TabEtelaatKala });
            lstSettingParam.Add(new SettingParam3Prop { Name = SettingName.VisitorWealfare, GroupName = SettingGroups.TabEtelaatKala });

            // Only empty FormName values are filled. Any FormName set earlier is kept.
            foreach (var prop in lstSettingParam)
            {
                if (string.IsNullOrEmpty(prop.FormName))
                    prop.FormName = this.settingGorooh; ;
            }
            // The connection is opened for this single query and disposed right after.
            using (System.Data.SqlClient.SqlConnection conn = GetCnn())
            {
                _Settings = settingStatic.GetUserSetting(lstSettingParam, conn);
            }
            // Replacing a null result with an empty list lets InitiSettings use FirstOrDefault
            // safely. A missing row then falls back to the per-setting default described below.
            if (_Settings == null)
            {
                _Settings = new List<Entity.Setting>();
            }
            InitiSettings();
        }
        /// <summary>
        /// Each setting is matched by both Name and group. The first match wins, and a missing row
        /// never throws.
        /// </summary>
        private void InitiSettings()
        {
            Entity.Setting setting;
            KalaItemAddSettingConfig config = new KalaItemAddSettingConfig();
            // In edit mode the line already has its own accounts and warehouse, so the stored
            // defaults are not copied into the config.
            if (!ForEdit)
            {
                //Hazine Visitor
                setting = _Settings.FirstOrDefault(a => a.Name == SettingName.KarmozdForoshandeh && a.Gorooh == SettingGroups.Sanad);
                // ToLong converts the stored string value into the config's ID field.
                if (setting != null)
                    config.Taf_ID_HazinehVisitor = Utility.Types.ToLong(setting.Value);

                //Takhfif
                setting = _Settings.FirstOrDefault(a => a.Name == SettingName.HazineVisitor && a.Gorooh == SettingGroups.Sanad);
                if (setting != null)
                    config.Taf_ID_Takhfif = Utility.Types.ToLong(setting.Value);

                //Anbar Pishfarz
                setting = _Settings.FirstOrDefault(a => a.Name == SettingName.TakhfifKhodkar && a.Gorooh == SettingGroups.Sanad);
                if (setting != null)
                    config.Pro_ID_Anbar = Utility.Types.ToInt(setting.Value);

                setting = _Settings.FirstOrDefault(a => a.Name == SettingName.AnbarPishfarz && a.Gorooh == SettingGroups.Sanad);
                if (setting != null)
                    config.Taf_ID_ArzeshAfzoodeh = Utility.Types.ToLong(setting.Value);
            }

            //AutomaticTakhfif
            setting = _Settings.FirstOrDefault(a => a.Name == SettingName.AfzayeshAutomaticGheymat && a.Gorooh == SettingGroups.Sanad);
            // Flags compared with "1" are opt-in: only an exact "1" turns them on, and a missing
            // row or any other value leaves them off.
            if (setting != null && setting.Value == "1")
                config.AutoTakhfif = true;
            else
                config.AutoTakhfif = false;

            //AutomaticEzafeh
            setting = _Settings.FirstOrDefault(a => a.Name == SettingName.TakhfifAutomatic && a.Gorooh == SettingGroups.Sanad);
            if (setting != null && setting.Value == "1")
                config.AutoEzafeh = true;
            else
                config.AutoEzafeh = false;

            //NamayeshBasteBandi1
            setting = _Settings.FirstOrDefault(a => a.Name == SettingName.NamayeshArzehKhaTooliArz && a.Gorooh == SettingGroups.TabEtelaatKala);
            // Flags compared with "0" are opt-out: they stay on unless the stored value is exactly
            // "0", so a missing setting shows the element.
            if (setting != null && setting.Value == "0")
                config.NamayeshBasteBandi1 = false;
            else
                config.NamayeshBasteBandi1 = true;

            //NamayeshBasteBandi2
            setting = _Settings.FirstOrDefault(a => a.Name == SettingName.NamayeshTakhfif && a.Gorooh == SettingGroups.TabEtelaatKala);
            if (setting != null && setting.Value == "0")
                config.NamayeshBasteBandi2 = false;
            else
                config.NamayeshBasteBandi2 = true;

            //NamayeshToolArz
            setting = _Settings.FirstOrDefault(a => a.Name == SettingName.NamayeshVisitor && a.Gorooh == SettingGroups.TabEtelaatKala);
            if (setting != null && setting.Value == "0")
                config.NamayeshToolArz = false;
            else
                config.NamayeshToolArz = true;

            //NamayeshTakhfif
            setting = _Settings.FirstOrDefault(a => a.Name == SettingName.NamayeshSharhRadif && a.Gorooh == SettingGroups.TabEtelaatKala);
            if (setting != null && setting.Value == "0")
                config.NamayeshTakhfif = false;
            else
                config.NamayeshTakhfif = true;

            //NamayeshVisitor
            setting = _Settings.FirstOrDefault(a => a.Name == SettingName.NamayeshGheymateMoshakhas && a.Gorooh == SettingGroups.TabEtelaatKala);
            if (setting != null && setting.Value == "0")
                config.NamayeshVisitor = false;
            else
                config.NamayeshVisitor = true;

            //NamayeshSharhRadif
            setting = _Settings.FirstOrDefault(a => a.Name == SettingName.ArzeshAfzoodeGheymat && a.Gorooh == SettingGroups.TabEtelaatKala);
            if (setting != null && setting.Value == "0")
                config.NamayeshSharhRadif = false;
            else
                config.NamayeshSharhRadif = true;

            //NamayeshArzeshAfzoodeh
            setting = _Settings.FirstOrDefault(a => a.Name == SettingName.OzviatDarMahalFroosh && a.Gorooh == SettingGroups.TabEtelaatKala);
            if (setting != null && setting.Value == "0")
                config.NamayeshArzeshAfzoodeh = false;
            else
                config.NamayeshArzeshAfzoodeh = true;

            //AkharinKharidAzMoshtari
            setting = _Settings.FirstOrDefault(a => a.Name == SettingName.AkharinKharidAzMoshtari && a.Gorooh == SettingGroups.Sanad);
            if (setting != null && setting.Value == "0")
                config.AkharinKharidAzMoshtari = false;
            else
                config.AkharinKharidAzMoshtari = true;

            //ShowAttachmentOfGoods
            setting = _Settings.FirstOrDefault(a => a.Name == SettingName.NamayeshTasviri && a.Gorooh == SettingGroups.TabEtelaatKala);
            // These two use ToBool on the stored value and default to false when no row exists.
            if (setting != null)
                config.ShowAttachmentOfGoods = Utility.Types.ToBool(setting.Value);
            else
                config.ShowAttachmentOfGoods = false;

            setting = _Settings.FirstOrDefault(a => a.Name == SettingName.VisitorWealfare && a.Gorooh == SettingGroups.TabEtelaatKala);
            if (setting != null)
                config.NamayeshBooth = Utility.Types.ToBool(setting.Value);
            else
                config.NamayeshBooth = false;



            setting = _Settings.FirstOrDefault(a => a.Name == SettingName.NamayeshTarikhFroosheAkhar && a.Gorooh == SettingGroups.Sanad);

            if (setting != null && setting.Value == "0")
                config.AkharinForooshBeMoshtari = false;
            else
                config.AkharinForooshBeMoshtari = true;


            setting = _Settings.FirstOrDefault(a => a.Name == SettingName.Focus && a.Gorooh == SettingGroups.Sanad);

            // Set only when a row exists. Otherwise Focus keeps whatever default
            // KalaItemAddSettingConfig gives it.
            if (setting != null)
                config.Focus = Utility.Types.ToInt(setting.Value);


            setting = _Settings.FirstOrDefault(a => a.Name == SettingName.UpdatePurchase && a.Gorooh == SettingGroups.Sanad);
            // The false case is not assigned, so any value other than "1" leaves the config
            // default in place.
            if (setting != null && setting.Value == "1")
                config.UpdatePurchasePriceOfGoods = true;


            // These car options are always on for this dialog, whatever the stored settings say.
            config.ShowCar = true;
            config.ShowCarTransferPrice = true;
            config.ShowCarViolationPrice = true;




            // A fresh config is built on every call, so the control gets the full set of options
            // each time rather than only the changed ones.
            ucKalaItemAdd1.SetSettings(config);
        }
        private void frmKalaItemAdd_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        /// <summary>
        /// Opens the settings editor and, on OK, asks whether to reload here. Answering no leaves
        /// the cached settings and the control unchanged until the next reload.
        /// </summary>
        private void tlsBtnSetting_Click(object sender, EventArgs e)
        {
            Base.SettingManagement.frmSettings frm = new Base.SettingManagement.frmSettings("SettingFormKalaAddKharid");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage("تنظیمات بروز رسانی شد.آیا مایلید تنظیمات در این پنجره هم بروز رسانی شوند؟", "پیغام سیستم") == DialogResult.Yes)
                    Settings();
            }
            frm.Dispose();
        }
        /// <summary>
        /// Settings load here rather than in Load, so the database is read only after the form is
        /// first shown.
        /// </summary>
        private void frmKalaItemAdd_Shown(object sender, EventArgs e)
        {
            Settings();
        }

        /// <summary>
        /// Disposes the designer components container, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
