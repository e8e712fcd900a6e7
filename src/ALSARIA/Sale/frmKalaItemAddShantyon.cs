/*
 * Lets the user add or edit one goods row of a consignment sales document by hosting an item-entry
 * control above a bottom toolbar. The constructor wires the toolbar buttons and initialises the
 * entry control for add or edit mode. The caller then sets MyObject, Taf_ID_Moshtari and
 * EntityTax. When the form is shown, LoadSettings reads the user's stored display settings from
 * the database and pushes them into the control. OK pulls the edited row back out with GetData,
 * and the caller reads it from MyObject once the dialog returns OK.
 */
using ResourceStrings;

using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Base_BLL.Methods;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ALSARIA.Enums;
using ALSARIA.Static;
using System.Collections.Generic;
using ALSARIA.Trade.Base_BLL.Classes;
using ALSARIA.Base.SettingManagement;

namespace ALSARIA.Sale
{
    public class frmKalaItemAddShantyon : frmBaseNew
    {
        #region Cnstructor
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BargehTax entityTax;

        /// <summary>
        /// satheGheymat becomes the control's CustomerPriceLevel. forEdit sets both the window
        /// title, through the ForEdit setter, and the control's ActionType.
        /// </summary>
        public frmKalaItemAddShantyon(bool forEdit, int satheGheymat)
        {
            components = null;
            this.InitializeComponent();
            var buttons = new System.Collections.Generic.List<ToolbarButton>();
            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Settings,
                DisplayStyle = ButtonDisplayStyle.ImageOnly,
                Click = this.BtnSettings_Click
            });
            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.OK,
                Shortcut = SaleStrings.Get(134),
                Click = this.BtnOk_Click
            });
            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Cancel,
                Shortcut = SaleStrings.Get(142),
                Click = this.BtnCancel_Click
            });
            // The toolbar keeps these three buttons so that Form_KeyDown can later find OK and
            // Cancel by ButtonType and trigger their Click handlers.
            this.ucToolbarProperty1.Init(buttons, true, "");
            // This runs after InitializeComponent, so the ForEdit setter replaces the title the
            // designer code set.
            this.ForEdit = forEdit;
            this.ucKalaItemAdd1.Init(new KalaItemAddConfig
            {
                ShowSerialKala = true,
                CustomerPriceLevel = satheGheymat,
                Noe = NoeBargeh.ShantyonPlusHagHesab,
                RowType = BargehDetailRowType.ShantyonSellPlusAnbar,
                ActionType = forEdit ? FormActionType.Edit : FormActionType.Add,
            });
        }

        #endregion

        #region Properties

        public BargehTax EntityTax
        {
            get => entityTax;
            set => entityTax = value;
        }
        private long tafIdMoshtari;
        /// <summary>
        /// The setter also copies the value into the entry control, so the control always holds the
        /// same customer ID as this form.
        /// </summary>
        public long Taf_ID_Moshtari
        {
            get
            {
                return tafIdMoshtari;
            }
            set
            {
                tafIdMoshtari = value;
                this.ucKalaItemAdd1.Taf_ID_Moshtari = value;
            }
        }
        private int showLevel;
        private int ShowLevel
        {
            get
            {
                return this.showLevel;
            }
            set
            {
                // Clamps the value to the range 0–2, so 5 is stored as 2 and -1 as 0.
                this.showLevel = value > 2 ? 2 : value < 0 ? 0 : value;
            }
        }
       

        public string NameKalaForSearch { set {  } }
        #endregion

        #region Methods

        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set { base.ForEdit = value; this.Text = value ? SaleStrings.Get(3018) : SaleStrings.Get(2984); }
        }

        private BargehDetail myObject;
        /// <summary>
        /// Setting this loads the row into the entry control. After a successful OK it holds the
        /// row rebuilt by GetData rather than the object the caller passed in.
        /// </summary>
        public BargehDetail MyObject
        {
            get
            {
                return this.myObject;
            }
            set
            {
                this.myObject = value;
                this.ucKalaItemAdd1.SetData(value);

            }
        }

        public override void CheckMahdoodiat()
        {
        }
        #endregion

        #region Events
        private void BtnOk_Click(object sender, System.EventArgs e)
        {
            // If GetData returns null, the method returns early and the dialog stays open with no
            // result set.
            this.myObject = this.ucKalaItemAdd1.GetData();
            if (this.myObject == null)
                return;

            Changed = true;
            base.DialogResult = DialogResult.OK;

            Close();
        }

        private void BtnCancel_Click(object sender, System.EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape go through the toolbar buttons' PerformClick, so keyboard and mouse
            // use the same handlers.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbarProperty1.Button(ButtonType.OK).PerformClick();
                    break;
                case Keys.Escape:
                    ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
                    break;
            }
        }

        private void Form_Load(object sender, System.EventArgs e)
        {
            // The override above has an empty body, so nothing is checked on load here.
            this.CheckMahdoodiat();
        }

        private void LoadSettings()
        {
            // A fresh config is built on every call, so a reload after changing settings resets
            // every flag rather than keeping values from the last load.
            var setting = new KalaItemAddSettingConfig();
            var stg = new SettingStatic();
            Setting entStg;
            using (var db = GetDb())
            {
                // The default warehouse is read only when adding a row. In edit mode Pro_ID_Anbar
                // keeps the config's default, and the row's own warehouse is left alone.
                if (!this.ForEdit)
                {
                    entStg = stg.GetUserSetting(SaleStrings.Get(1888), SaleStrings.Get(2362), SaleStrings.Get(1822), db);
                    if (entStg != null)
                    {
                        setting.Pro_ID_Anbar = entStg.Value.ToInt();
                    }
                }
             

                entStg = new SettingStatic().GetUserSetting(SaleStrings.Get(2730), SaleStrings.Get(2362), SaleStrings.Get(2026), db);
                // The stock alarm is on only when a setting exists and matches one exact value; if
                // the setting is missing, it is off.
                if (entStg != null && entStg.Value == SaleStrings.Get(644))
                {
                    setting.NamayeshAlarmMojoodiKala = true;
                }

                else
                {
                    setting.NamayeshAlarmMojoodiKala = false;
                }

                entStg = stg.GetUserSetting(SaleStrings.Get(1984), SaleStrings.Get(2362), SaleStrings.Get(2026), db);
                // The packaging and row display flags work the other way round: they are hidden
                // only when the stored value matches one specific string. A missing setting
                // therefore leaves them shown.
                if (entStg != null && entStg.Value == SaleStrings.Get(2046))
                {
                    setting.NamayeshBasteBandi1 = false;
                }

                else
                {
                    setting.NamayeshBasteBandi1 = true;
                }

                entStg = stg.GetUserSetting(SaleStrings.Get(2830), SaleStrings.Get(2362), SaleStrings.Get(2026), db);
                if (entStg != null && entStg.Value == SaleStrings.Get(644))
                {
                    setting.NamayeshAlarmHaddehSefareshKala = true;
                }

                else
                {
                    setting.NamayeshAlarmHaddehSefareshKala = false;
                }

                entStg = stg.GetUserSetting(SaleStrings.Get(2052), SaleStrings.Get(2362), SaleStrings.Get(2026), db);
                if (entStg != null && entStg.Value == SaleStrings.Get(2046))
                {
                    setting.NamayeshBasteBandi2 = false;
                }
                else
                {
                    setting.NamayeshBasteBandi2 = true;
                }
                entStg = stg.GetUserSetting(SaleStrings.Get(2094), SaleStrings.Get(2362), SaleStrings.Get(2026), db);
                if (entStg != null && entStg.Value == SaleStrings.Get(2046))
                {
                    setting.NamayeshToolArz = false;
                }
                else
                {
                    setting.NamayeshToolArz = true;
                }

                entStg = stg.GetUserSetting(SaleStrings.Get(2196), SaleStrings.Get(2362), SaleStrings.Get(2026), db);
                if (entStg != null && entStg.Value == SaleStrings.Get(2046))
                {
                    setting.NamayeshSharhRadif = false;
                }
                else
                {
                    setting.NamayeshSharhRadif = true;
                }

                entStg = stg.GetUserSetting(SaleStrings.Get(2894), SaleStrings.Get(2362), SaleStrings.Get(2026), db);
                // Attachments and booth display come from the stored value through ToBool, and
                // both default to false when no setting is stored.
                if (entStg != null)
                {
                    setting.ShowAttachmentOfGoods = entStg.Value.ToBool();
                }

                else
                {
                    setting.ShowAttachmentOfGoods = false;
                }
                entStg = stg.GetUserSetting(SaleStrings.Get(2340), SaleStrings.Get(2362), SaleStrings.Get(2026), db);
                if (entStg != null)
                {
                    setting.NamayeshBooth = entStg.Value.ToBool();
                }

                else
                {
                    setting.NamayeshBooth = false;
                }

                // Any non-null EntityTax sets DisableKala, whatever its contents.
                if (EntityTax != null)
                {
                    setting.DisableKala = true;
                }
                // The settings are applied while the database context is still open, and the
                // context is disposed when the using block ends.
                this.ucKalaItemAdd1.SetSettings(setting);
            }
        }

        private void Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

        }

        private void BtnSettings_Click(object sender, System.EventArgs e)
        {
            var frm = new frmSettings(SaleStrings.Get(2940));
            DialogResult settingsResult;
            try
            {
                settingsResult = frm.ShowDialog();
            }
            finally
            {
                frm.Dispose();
            }
            // Nothing is reloaded if the settings dialog is closed without OK.
            if (settingsResult != DialogResult.OK) return;

            // Even after OK, the new settings are applied to this open form only if the user
            // answers Yes.
            if (YesNoMessage.ShowMessage(SaleStrings.Get(2484), SaleStrings.Get(2572)) ==
                System.Windows.Forms.DialogResult.Yes)
            {
                LoadSettings();
            }
        }

        private void Form_Shown(object sender, System.EventArgs e)
        {
            // Loading in Shown rather than Load means settings are read after the constructor and
            // the caller's property assignments have already run.
            LoadSettings();
        }
        #endregion

        
        /// <summary>
        /// Releases the designer's component container, if there is one, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The toolbar is docked to the bottom at 34 pixels high and the entry control fills the
        /// remaining 445, giving the 479-pixel client height. The fill control is added first, so
        /// the bottom toolbar is laid out first and the fill control takes the space left over.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new UserControls.ucToolbarProperty();
            this.ucKalaItemAdd1 = new ucKalaItemAdd();
            base.SuspendLayout();
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font(SaleStrings.Get(602), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 445);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = SaleStrings.Get(1320);
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(784, 34);
            this.ucToolbarProperty1.TabIndex = 41;
            this.ucKalaItemAdd1.ActionType = FormActionType.Add;
            this.ucKalaItemAdd1.Changed = false;
            this.ucKalaItemAdd1.Dock = DockStyle.Fill;
            this.ucKalaItemAdd1.Font = new System.Drawing.Font(SaleStrings.Get(602), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKalaItemAdd1.Location = new System.Drawing.Point(0, 0);
            this.ucKalaItemAdd1.Name = SaleStrings.Get(2582);
            this.ucKalaItemAdd1.RightToLeft = RightToLeft.Yes;
            this.ucKalaItemAdd1.Size = new System.Drawing.Size(784, 445);
            this.ucKalaItemAdd1.TabIndex = 42;
            this.ucKalaItemAdd1.Taf_ID_Moshtari = 0L;
            this.ucKalaItemAdd1.TedeKalaForAlarm = 0.0;
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(784, 479);
            base.Controls.Add(this.ucKalaItemAdd1);
            base.Controls.Add(this.ucToolbarProperty1);
            base.Name = SaleStrings.Get(3052);
            this.Text = SaleStrings.Get(2984);
            base.FormClosing += new FormClosingEventHandler(this.Form_FormClosing);
            base.Load += new System.EventHandler(this.Form_Load);
            base.Shown += new System.EventHandler(this.Form_Shown);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// This container is null unless the designer code creates it. Dispose checks for null
        /// before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UserControls.ucToolbarProperty ucToolbarProperty1;
        private ucKalaItemAdd ucKalaItemAdd1;
      
        #endregion
    }
}
