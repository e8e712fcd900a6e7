/*
 * Shows a dialog for adding or editing one commercial-invoice line for a customer, wrapping a
 * toolbar and an item-entry user control that does the actual editing. The caller passes add/edit
 * mode to the constructor, then sets Taf_ID_Moshtari and MyObject; both setters forward their
 * values into the control. When the form is first shown, LoadSetting reads per-user settings from
 * the database into a configuration object and hands it to the control. Finish pulls the edited
 * line back out of the control, stores it and closes with OK. Cancel closes with Cancel.
 */
using ALSARIA.Base.SettingManagement;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Windows.Forms;

namespace ALSARIA.Sale
{
    public class frmTitleItemAddForoosh : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// The forEdit flag drives both the window caption, through the ForEdit setter, and the
        /// control's ActionType, so the two cannot disagree after construction.
        /// </summary>
        public frmTitleItemAddForoosh(bool forEdit)
        {
            InitializeComponent();

            System.Collections.Generic.List<ToolbarButton> btns = new System.Collections.Generic.List<ToolbarButton>();
            btns.Add(new ToolbarButton { Type = ButtonType.SETTING, DisplayStyle = ButtonDisplayStyle.Icon, Click = BtnSetting_Click });
            btns.Add(new ToolbarButton { Type = ButtonType.FINISH, Shortcut = Keys.F2, Click = BtnFinish_Click });
            btns.Add(new ToolbarButton { Type = ButtonType.CANCEL, Shortcut = Keys.F4, Click = BtnCancel_Click });
            ucToolbarProperty.Init(btns, true, "");

            ForEdit = forEdit;
            // Noe is fixed to CommercialInvoice, so this dialog only configures the control for
            // sale invoices, whatever the mode.
            titleItemAddAscx.Init(new KalaItemAddConfig { Noe = NoeBargeh.CommercialInvoice, ActionType = (forEdit ? FormActionType.EDIT : FormActionType.ADD) });
        }

        #region Props

        /// <summary>
        /// The control only learns the customer through this setter; assigning the backing field
        /// alone would leave the control at the 0L set in InitializeComponent.
        /// </summary>
        public long Taf_ID_Moshtari
        {
            get
            {
                return _Taf_ID_Moshtari;
            }
            set
            {
                _Taf_ID_Moshtari = value;
                titleItemAddAscx.Taf_ID_Moshtari = value;
            }
        }
        long _Taf_ID_Moshtari;

        public string NameKalaForSearch
        {
            set
            {
            }
        }

        #region Click
        /// <summary>
        /// The setter clamps to the range 0..2, so assigning 5 stores 2 and assigning -1 stores 0.
        /// </summary>
        int ClickCount
        {
            get
            {
                return _ClickCount;
            }
            set
            {
                _ClickCount = (value > 2 ? 2 : value < 0 ? 0 : value);
            }
        }
        int _ClickCount;
        #endregion

        /// <summary>
        /// Besides storing the flag in the base form, the setter swaps the caption between the edit
        /// and new titles. This overrides the "new" title that InitializeComponent sets.
        /// </summary>
        public override bool ForEdit
        {
            get
            {

                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                this.Text = (value) ? "شناسنامه کالا - ویرایش" : "شناسنامه کالا - جدید";
            }
        }

        /// <summary>
        /// Setting this loads the line into the control through SetData. BtnFinish_Click writes the
        /// backing field directly instead, so the control's own result is not pushed back into it.
        /// </summary>
        public ALSARIA.Entity.BargehDetail MyObject
        {
            get
            {
                return _MyObject;
            }
            set
            {
                _MyObject = value;
                titleItemAddAscx.SetData(value);
            }
        }
        ALSARIA.Entity.BargehDetail _MyObject;

        #endregion MyPrps

        #region  Override Method

        /// <summary>
        /// Left empty here, so the Load handler DataBind that calls it has no effect in this form.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        #endregion

        #region Handeler
        private void BtnFinish_Click(object sender, EventArgs e)
        {
            // A null result from the control leaves the dialog open, with MyObject, Changed and
            // DialogResult untouched.
            ALSARIA.Entity.BargehDetail data = titleItemAddAscx.GetData();
            if (data == null)
            {
                return;
            }
            // Callers read the returned line from MyObject after ShowDialog returns OK.
            _MyObject = data;
            Changed = true;
            DialogResult = DialogResult.OK;

            Close();
        }
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// F2 and Escape are routed through the toolbar buttons' PerformClick, so the keyboard runs
        /// the same handlers as a mouse click.
        /// </summary>
        private void frmTitleItemAdd_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbarProperty.Button(ButtonType.FINISH).PerformClick();
                    break;
                case Keys.Escape:
                    ucToolbarProperty.Button(ButtonType.CANCEL).PerformClick();
                    break;
            }
        }
        private void DataBind(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// Builds a fresh configuration on every call, so a reload replaces every value rather than
        /// merging with the previous one. Each lookup passes a key, "1" and a type string, and
        /// returns null when nothing is stored. The database handle from GetDb is disposed when the
        /// using block ends.
        /// </summary>
        private void LoadSetting()
        {
            KalaItemAddSettingConfig Configsetting = new KalaItemAddSettingConfig();
            var staticSetting = new SettingStatic();

            using (var db = GetDb())
            {
                // The account and warehouse defaults are only read when adding; in edit mode they
                // keep whatever defaults the configuration object starts with.
                if (!ForEdit)
                {
                    var setting = staticSetting.GetUserSetting("OshantiNameVisitor", "1", "Taf_Moein", db);
                    if (setting != null)
                    {
                        Configsetting.Taf_ID_HazinehVisitor = setting.Value.ToLong();
                    }

                    setting = staticSetting.GetUserSetting("OshantiNameTakhfif", "1", "Taf_Moein", db);
                    if (setting != null)
                        Configsetting.Taf_ID_Takhfif = setting.Value.ToLong();

                    setting = staticSetting.GetUserSetting("OshantiAnbar", "1", "Taf_Moein", db);
                    if (setting != null)
                        Configsetting.Pro_ID_Anbar = setting.Value.ToInt();

                    setting = staticSetting.GetUserSetting("OshantiArzeshAfzoodeh", "1", "Taf_Moein", db);
                    if (setting != null)
                        Configsetting.Taf_ID_ArzeshAfzoodeh = setting.Value.ToLong();
                }

                // Alarm flags are opt-in: they are true only when the stored value equals "بلی",
                // so a missing setting or any other text gives false.
                var setting2 = staticSetting.GetUserSetting("OshantiCalderi", "1", "Yes/No", db);
                if (setting2 != null && setting2.Value == "بلی")
                {
                    Configsetting.NamayeshAlarmMojoodiKala = true;
                }
                else
                {
                    Configsetting.NamayeshAlarmMojoodiKala = false;
                }

                setting2 = staticSetting.GetUserSetting("OshantiAlarmGheimatForooshOKharid", "1", "Yes/No", db);
                if (setting2 != null && setting2.Value == "بلی")
                {
                    Configsetting.NamayeshGheimatKamForooshAzKharid = true;
                }
                else
                {
                    Configsetting.NamayeshGheimatKamForooshAzKharid = false;
                }

                var setting3 = staticSetting.GetUserSetting("Caption of VisitorNameLable", "1", "Taf_Moein", db);

                // The caption is used only when it contains non-whitespace text; a value of "   "
                // gives the same empty label as a missing setting.
                if (setting3 != null && setting3.Value != null && setting3.Value.Trim().Length > 0)
                {
                    Configsetting.VisitorLabel = setting3.Value;
                }
                else
                {
                    Configsetting.VisitorLabel = "";
                }
                // autoTakhfif 
                var setting4 = staticSetting.GetUserSetting("AutoTakhfif", "1", "Taf_Moein", db);
                if (setting4 != null && setting4.Value == "بلی")
                {
                    Configsetting.AutoTakhfif = true;
                }
                else
                {
                    Configsetting.AutoTakhfif = false;
                }

                var setting5 = staticSetting.GetUserSetting("AutoEzafeh", "1", "Taf_Moein", db);
                if (setting5 != null && setting5.Value == "بلی")
                {
                    Configsetting.AutoEzafeh = true;
                }
                else
                {
                    Configsetting.AutoEzafeh = false;
                }

                // Display flags from here on are opt-out: they are false only when the stored
                // value equals "خیر", so a missing setting shows the element.
                var setting6 = staticSetting.GetUserSetting("ShowBasteBandiForooshInShenasnamekalaForoosh", "1", "Yes/No", db);
                if (setting6 != null && setting6.Value == "خیر")
                {
                    Configsetting.NamayeshBasteBandi1 = false;
                }
                else
                {
                    Configsetting.NamayeshBasteBandi1 = true;
                }

                var setting7 = staticSetting.GetUserSetting("OshantiShowKalaMohasebeKamAz", "1", "Yes/No", db);
                if (setting7 != null && setting7.Value == "بلی")
                {
                    Configsetting.NamayeshAlarmHaddehSefareshKala = true;
                }
                else
                {
                    Configsetting.NamayeshAlarmHaddehSefareshKala = false;
                }

                var setting8 = staticSetting.GetUserSetting("ShowBasteBandiForooshInShenasnamekalaOKharid", "1", "Yes/No", db);
                if (setting8 != null && setting8.Value == "خیر")
                {
                    Configsetting.NamayeshBasteBandi2 = false;
                }
                else
                {
                    Configsetting.NamayeshBasteBandi2 = true;
                }

                var setting9 = staticSetting.GetUserSetting("ShowKalaToolArz", "1", "Yes/No", db);
                if (setting9 != null && setting9.Value == "خیر")
                {
                    Configsetting.NamayeshToolArz = false;
                }
                else
                {
                    Configsetting.NamayeshToolArz = true;
                }

                var setting10 = staticSetting.GetUserSetting("ShowTakhfifKala", "1", "Yes/No", db);
                if (setting10 != null && setting10.Value == "خیر")
                {
                    Configsetting.NamayeshTakhfif = false;
                }
                else
                {
                    Configsetting.NamayeshTakhfif = true;
                }


                var setting11 = staticSetting.GetUserSetting("ShowVisitorhazin", "1", "Yes/No", db);
                if (setting11 != null && setting11.Value == "خیر")
                {
                    Configsetting.NamayeshVisitor = false;
                }
                else
                {
                    Configsetting.NamayeshVisitor = true;
                }

                var setting12 = staticSetting.GetUserSetting("ShowRadif", "1", "Yes/No", db);
                if (setting12 != null && setting12.Value == "خیر")
                {
                    Configsetting.NamayeshSharhRadif = false;
                }
                else
                {
                    Configsetting.NamayeshSharhRadif = true;
                }

                var setting13 = staticSetting.GetUserSetting("ShowArzeshAfzoodeh", "1", "Yes/No", db);
                if (setting13 != null && setting13.Value == "خیر")
                {
                    Configsetting.NamayeshArzeshAfzoodeh = false;
                }
                else
                {
                    Configsetting.NamayeshArzeshAfzoodeh = true;
                }

                // Converted with ToBool rather than compared to a literal; a missing setting hides
                // the attachments.
                var setting14 = staticSetting.GetUserSetting("ShowAttachmentOfGoods", "1", "Yes/No", db);
                if (setting14 != null)
                {
                    Configsetting.ShowAttachmentOfGoods = setting14.Value.ToBool();
                }
                else
                {
                    Configsetting.ShowAttachmentOfGoods = false;
                }

                var setting15 = staticSetting.GetUserSetting("ShowNamayeshBooth", "1", "Yes/No", db);
                if (setting15 != null)
                {
                    Configsetting.NamayeshBooth = setting15.Value.ToBool();
                }
                else
                {
                    Configsetting.NamayeshBooth = false;
                }

                var setting16 = staticSetting.GetUserSetting("ShowAkharinForoosh", "1", "Taf_Moein", db);
                if (setting16 != null && setting16.Value == "خیر")
                {
                    Configsetting.AkharinForooshBeMoshtari = false;
                }
                else
                {
                    Configsetting.AkharinForooshBeMoshtari = true;
                }
                // When no Focus setting exists, the property is not assigned and keeps the
                // configuration object's default.
                var setting17 = staticSetting.GetUserSetting("Focus", "1", "Taf_Moein", db);
                if (setting17 != null)
                {
                    Configsetting.Focus = setting17.Value.ToInt();
                }

                // Requires both the setting to convert to true and the current user to pass
                // permission check 1666 against the same connection. If the setting is missing or
                // false, the property is not assigned at all.
                var setting18 = staticSetting.GetUserSetting("AkharinKharidHamAzMoshtari", "1", "Taf_Moein", db);
                if (setting18 != null && setting18.Value.ToBool())
                {
                    ALSARIA.Authentication_BLL.MahdoodiatBll mb = new ALSARIA.Authentication_BLL.MahdoodiatBll(CurrentUser);

                    bool UserAccess = mb.IsAllowed(1666, db);
                    if (UserAccess)
                    {
                        Configsetting.AkharinKharidAzMoshtari = true;
                    }
                    else
                    {
                        Configsetting.AkharinKharidAzMoshtari = false;
                    }
                }

                // Hands the completed configuration to the control in one call, still inside the
                // using block.
                titleItemAddAscx.SetSettings(Configsetting);
            }
        }

        #endregion

        private void FrmTitleItemAdd_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Opens the shared settings editor scoped to "SaleKala". Only after it closes with OK does
        /// the user choose whether the current form re-reads the settings; answering No keeps the
        /// old configuration until the next time the form is opened.
        /// </summary>
        private void BtnSetting_Click(object sender, EventArgs e)
        {
            using (ALSARIA.Base.SettingManagement.frmSettings frm = new ALSARIA.Base.SettingManagement.frmSettings("SaleKala"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (YesNoMessage.ShowMessage("می خواهید تنظیمات حال حاضر باز نشانی شوند؟", "تنظیمات پیشفرض") == DialogResult.Yes)
                    {
                        LoadSetting();
                    }
                }
            }
        }
        /// <summary>
        /// Settings are loaded on Shown rather than in the constructor, so they are applied after
        /// Load (DataBind) has run and after the caller has set the customer and line.
        /// </summary>
        private void FrmTitleItemAdd_Shown(object sender, EventArgs e)
        {
            LoadSetting();
        }

        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty;
        private ALSARIA.Trade.Base.ucTitleItemAdd titleItemAddAscx;

        /// <summary>
        /// Disposes designer-held components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The fill control is added before the toolbar, so the toolbar docks first along the
        /// bottom 34 pixels and the control takes the remaining 784x445 area. Load, Shown, KeyDown
        /// and FormClosing are wired here rather than in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.titleItemAddAscx = new ALSARIA.Trade.Base.ucTitleItemAdd();
            this.SuspendLayout();
            // 
            // ucToolbarProperty
            // 
            this.ucToolbarProperty.Changed = false;
            this.ucToolbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty.Location = new System.Drawing.Point(0, 445);
            this.ucToolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty.Name = "ucToolbarProperty";
            this.ucToolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty.Size = new System.Drawing.Size(784, 34);
            this.ucToolbarProperty.TabIndex = 41;
            // 
            // titleItemAddAscx
            // 
            this.titleItemAddAscx.ActionType = FormActionType.ADD;
            this.titleItemAddAscx.Changed = false;
            this.titleItemAddAscx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleItemAddAscx.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.titleItemAddAscx.Location = new System.Drawing.Point(0, 0);
            this.titleItemAddAscx.Name = "titleItemAddAscx";
            this.titleItemAddAscx.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.titleItemAddAscx.Size = new System.Drawing.Size(784, 445);
            this.titleItemAddAscx.TabIndex = 42;
            this.titleItemAddAscx.Taf_ID_Moshtari = 0L;
            // 
            // frmTitleItemAddForoosh
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 479);
            this.Controls.Add(this.titleItemAddAscx);
            this.Controls.Add(this.ucToolbarProperty);
            this.Name = "frmTitleItemAddForoosh";
            this.Text = "شناسنامه کالا - جدید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTitleItemAdd_FormClosing);
            this.Load += new System.EventHandler(this.DataBind);
            this.Shown += new System.EventHandler(this.FrmTitleItemAdd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTitleItemAdd_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
