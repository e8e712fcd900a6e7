/*
 * Hosts the product-line entry panel ucKalaItemAdd1 in a dialog with a bottom toolbar holding
 * settings, add and cancel buttons. The constructor sets up the toolbar and configures the panel
 * for a sale document at the given customer price level. On Load, CheckMahdoodiat enables buttons
 * from the user's sale permissions. On Shown, LoadSettings reads the user's stored settings into
 * MySettings, and GetSettings turns them into one config object pushed to the panel. Add pulls the
 * line from the panel: with an OnKalaAdded subscriber it raises the event and resets for another
 * entry, otherwise it closes with OK.
 */
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Utility;
using System.Linq;
using ALSARIA.Static;
using ALSARIA.UserControls;

namespace ALSARIA.Sale
{
    public partial class frmKalaItemAddForoosh : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// When anything subscribes, btnAdd_Click raises this instead of closing, so the dialog
        /// stays open for repeated entry. Handlers run while _myObject still holds the line just
        /// taken from the panel, before it is replaced by a blank one.
        /// </summary>
        public event EventHandler OnKalaAdded;


        /// <summary>
        /// Stamped onto every setting key that has no form name in LoadSettings, so this form's
        /// settings are stored and fetched under this key.
        /// </summary>
        string FormName = "frmKalaItemAddForoosh";
        /// <summary>
        /// Backing value for ForMode, kept within 0..2 by its setter.
        /// </summary>
        int _forEditMode = 0;
        /// <summary>
        /// Only tested for null in GetSettings, where any non-null value sets DisableKala on the
        /// panel config.
        /// </summary>
        public BargehTax EntityTax { get; set; }
        /// <summary>
        /// The setter also forwards the id to the panel. InitializeComponent sets the panel's value
        /// to 0, so a caller's value takes effect only when assigned after construction.
        /// </summary>
        public long Taf_ID_Moshtari
        {
            get => _tafIdMoshtari; set
            {
                _tafIdMoshtari = value;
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
        /// forEdit chooses the window title (through ForEdit) and the panel's action type.
        /// satheGheymat becomes the panel's customer price level. The toolbar buttons carry their
        /// handlers and shortcut names, and the KeyDown handler also routes F2 and Escape to them.
        /// </summary>
        public frmKalaItemAddForoosh(bool forEdit, int satheGheymat)
        {
            InitializeComponent();

            var toolBarButtons = new List<ToolbarButton>();
            toolBarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.SeparatorDropDown,
                DisplayStyle = ButtonDisplayStyle.ImageAndText,
                Click = btnSettings_Click,
            });
            toolBarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Add,
                Shortcut = Keys.F2.ToString(),
                Click = btnAdd_Click,
            });
            toolBarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Cancel,
                Shortcut = Keys.Escape.ToString(),
                Click = btnCancel_Click,
            });
            ucToolbarProperty1.Init(toolBarButtons, true, "");

            // Setting ForEdit here also sets the title. CheckMahdoodiat later reads it to pick the
            // edit or insert permission, and GetSettings reads it to skip the visitor defaults
            // when editing.
            ForEdit = forEdit;
            int amount = satheGheymat;

            // The panel is configured once here for a sale document with serial and car tab shown.
            // Later calls only change its data (SetData) and options (SetSettings).
            ucKalaItemAdd1.Init(new KalaItemAddConfig
            {
                ShowSerialKala = true,
                CustomerPriceLevel = amount,
                Noe = NoeBargeh.Forosh,
                ShowTabCar = true,
                ActionType = forEdit ? FormActionType.Edit : FormActionType.Add,
            });

        }

        /// <summary>
        /// Clamps into 0..2: setting 5 stores 2, setting -1 stores 0, setting 1 stores 1.
        /// </summary>
        int ForMode
        {
            get => this._forEditMode; set
            {
                this._forEditMode = value > 2 ? 2 : value < 0 ? 0 : value;
            }
        }

        /// <summary>
        /// Besides storing the flag in the base form, the setter picks one of two fixed window
        /// titles, one for edit and one for add.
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
                this.Text = value == true ? "ویرایش کالا جدید" : "انتخاب کالا جدید";
            }
        }

        /// <summary>
        /// The setter loads the line into the panel through SetData. btnAdd_Click writes _myObject
        /// directly, so reading this after Add returns the panel's result without pushing it back
        /// into the panel.
        /// </summary>
        public BargehDetail MyObject
        {
            get
            {
                return _myObject;
            }
            set
            {
                _myObject = value;
                ucKalaItemAdd1.SetData(value);
            }
        }

        /// <summary>
        /// Fetches the current user's sale permission list once over a database context that is
        /// disposed right after, then looks entries up by name. A missing entry disables a button
        /// exactly as an entry with IsAllowed not true does.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            var mahdoodiatNames = new List<ALSARIA.EntityView.MahdoodiatNameIsAllowedView>();
            var mahdoodiatBll = new ALSARIA.Authentication_BLL.MahdoodiatBll(ALSARIA.Static.UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                mahdoodiatNames = mahdoodiatBll.GetMahdoodiatView(OperationSystem.Sale, db);
            }

            ALSARIA.EntityView.MahdoodiatNameIsAllowedView mahdoodiat;

            // The Add button needs the edit permission when editing a line and the insert
            // permission when adding one.
            if (ForEdit)
            {
                mahdoodiat = mahdoodiatNames.FirstOrDefault(a => a.Name.Equals(HIMahdoodiatNames.Sale.MAHDOODIAT_BARGEH_SALE_EDIT));
            }
            else
            {
                mahdoodiat = mahdoodiatNames.FirstOrDefault(a => a.Name.Equals(HIMahdoodiatNames.Sale.MAHDOODIAT_BARGEH_SALE_INSERT));
            }
            ucToolbarProperty1.Button(ButtonType.Add).Enabled = (mahdoodiat != null && mahdoodiat.IsAllowed == true);

            mahdoodiat = mahdoodiatNames.FirstOrDefault(a => a.Name.Equals(HIMahdoodiatNames.Sale.MAHDOODIAT_BARGEH_SALE_DELETE));
            // The settings drop-down button's Enabled state follows the delete permission entry.
            ucToolbarProperty1.Button(ButtonType.SeparatorDropDown).Enabled = (mahdoodiat != null && mahdoodiat.IsAllowed == true);

            mahdoodiat = mahdoodiatNames.FirstOrDefault(a => a.Name.Equals(HIMahdoodiatNames.Sale.MAHDOODIAT_BARGEH_SALE_SAVE_CURRENCY));
        }


        // Methods =======================================================================================        
        void btnAdd_Click(object sender, EventArgs e)
        {
            // A null from the panel aborts the click: nothing is raised, Changed stays as it was
            // and the dialog stays open.
            _myObject = ucKalaItemAdd1.GetData();
            if (_myObject == null)
                return;

            // Marks the form changed before either path, so both the event path and the close path
            // report a change.
            this.Changed = true;
            if (OnKalaAdded != null)
            {
                // EventArgs is passed as null, so handlers must not read from e.
                OnKalaAdded(this, null);
                // A blank line goes into the panel, and the settings are applied again so the next
                // entry starts with the same options and defaults. GetSettings reads MySettings,
                // which is loaded on Shown.
                MyObject = new BargehDetail();
                GetSettings();
                return;
            }

            // With no subscriber, the caller gets the line from MyObject after ShowDialog returns
            // OK.
            DialogResult = DialogResult.OK;
            Close();
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Routes F2 and Escape to the toolbar buttons, so a key press and a click run the same
        /// handler.
        /// </summary>
        void frmKalaItemAddForoosh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Add).PerformClick();

            if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
        }

        /// <summary>
        /// Permissions are applied here on Load, before Shown loads the settings.
        /// </summary>
        void frmKalaItemAddForoosh_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// Builds the keys to fetch in two groups, visitor and sale, stamps FormName on each, and
        /// fetches the user's values over a connection disposed right after. It then applies them
        /// through GetSettings. A key with no stored value falls to the default chosen in
        /// GetSettings.
        /// </summary>
        void LoadSettings()
        {
            var Param2Properties = new List<SettingParam3Prop>();
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.BargehSale_VisitorHazineh, GroupName = HIUtilConstants.MalVisitor });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.BargehSale_Takhfif, GroupName = HIUtilConstants.MalVisitor });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.BargehSale_AnbarCodeDariaft, GroupName = HIUtilConstants.MalVisitor });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.BargehSale_TakhfifeArzAfzoodeh, GroupName = HIUtilConstants.MalVisitor });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.BargehSale_AkharinForooshBeMoshtari, GroupName = HIUtilConstants.MalVisitor });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.BargehSale_NamayeshAkharinKharidAzMoshtari, GroupName = HIUtilConstants.MalVisitor });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.BargehSale_VisitorLabel, GroupName = HIUtilConstants.MalVisitor });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.AutoInsertTakhfifEzafeForVisitor, GroupName = HIUtilConstants.MalVisitor });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.AutoInsertEzafeh, GroupName = HIUtilConstants.MalVisitor });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.NamayeshDoreBarnameVisitor, GroupName = HIUtilConstants.MalVisitor });

            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.BastehBandiKalaNamayesh1, GroupName = HIUtilConstants.MalSale });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.AlarmMojodiKala, GroupName = HIUtilConstants.MalSale });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.GheimatKamedKharidForooshKalaNamayesh, GroupName = HIUtilConstants.MalSale });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.AlarmHadeeseQeemat, GroupName = HIUtilConstants.MalSale });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.BastehBandiKalaNamayesh2, GroupName = HIUtilConstants.MalSale });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.ToolarzNamayesh, GroupName = HIUtilConstants.MalSale });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.BargehSale_NamayeshTakhfif, GroupName = HIUtilConstants.MalSale });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.BargehSale_NamayeshHazineh, GroupName = HIUtilConstants.MalSale });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.BargehSale_NamayeshSharhRadif, GroupName = HIUtilConstants.MalSale });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.NamayeshArzeshAfzoodeh, GroupName = HIUtilConstants.MalSale });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.ShowAttachmentOfGoods, GroupName = HIUtilConstants.MalSale });
            Param2Properties.Add(new SettingParam3Prop { Name = HIUtilConstants.NamayeshBooth, GroupName = HIUtilConstants.MalSale });

            // Only blank form names are filled, so a key created with its own FormName keeps it.
            foreach (var item in Param2Properties)
            {
                if (string.IsNullOrEmpty(item.FormName))
                    item.FormName = FormName;
            }

            var setManage = new SettingStatic();

            using (var cnnn = GetCnn())
            {
                MySettings = setManage.GetUserSetting(Param2Properties, cnnn);
            }

            // A null result becomes an empty list, so the lookups in GetSettings find nothing and
            // every option takes its default instead of failing.
            if (MySettings == null)
                MySettings = new List<Setting>();

            GetSettings();
        }
        /// <summary>
        /// Builds a fresh config with the car options on, fills each field from MySettings matched
        /// by both Name and group, and hands it to the panel in one SetSettings call. Each call
        /// therefore replaces every option, not only those found.
        /// </summary>
        void GetSettings()
        {
            Setting s;

            KalaItemAddSettingConfig o = new KalaItemAddSettingConfig
            {
                ShowCar = true,
                ShowCarTransferPrice = true,
                ShowCarViolationPrice = true,
            };

            // The visitor's default accounts and warehouse are only set for new lines, so an
            // edited line keeps its own. ToLong and ToInt parse the stored text.
            if (ForEdit == false)
            {
                s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.BargehSale_VisitorHazineh && a.Gorooh == HIUtilConstants.MalVisitor);
                if (s != null)
                    o.Taf_ID_HazinehVisitor = s.Value.ToLong();

                s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.BargehSale_Takhfif && a.Gorooh == HIUtilConstants.MalVisitor);
                if (s != null)
                    o.Taf_ID_Takhfif = s.Value.ToLong();

                s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.BargehSale_AnbarCodeDariaft && a.Gorooh == HIUtilConstants.MalVisitor);
                if (s != null)
                    o.Pro_ID_Anbar = s.Value.ToInt();

                s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.BargehSale_TakhfifeArzAfzoodeh && a.Gorooh == HIUtilConstants.MalVisitor);
                if (s != null)
                    o.Taf_ID_ArzeshAfzoodeh = s.Value.ToLong();
            }

            // Alarm and auto-insert options are opt-in: only a value equal to Yes turns them on,
            // and a missing setting or any other value gives false.
            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.AlarmMojodiKala && a.Gorooh == HIUtilConstants.MalSale);

            if (s != null && s.Value == HIUtilConstants.Yes)
            {
                o.NamayeshAlarmMojoodiKala = true;
            }
            else
            {
                o.NamayeshAlarmMojoodiKala = false;
            }


            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.GheimatKamedKharidForooshKalaNamayesh && a.Gorooh == HIUtilConstants.MalSale);
            if (s != null && s.Value == HIUtilConstants.Yes)
            {
                o.NamayeshGheimatKamForooshAzKharid = true;
            }
            else
            {
                o.NamayeshGheimatKamForooshAzKharid = false;
            }

            // A blank or whitespace-only label is stored as an empty string; otherwise the value
            // is kept untrimmed.
            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.BargehSale_VisitorLabel && a.Gorooh == HIUtilConstants.MalVisitor);

            if (s != null && s.Value != null && s.Value.Trim().Length > 0)
            {
                o.VisitorLabel = s.Value;
            }
            else
            {
                o.VisitorLabel = "";
            }


            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.AutoInsertTakhfifEzafeForVisitor && a.Gorooh == HIUtilConstants.MalVisitor);
            if (s != null && s.Value == HIUtilConstants.Yes)
            {
                o.AutoTakhfif = true;
            }
            else
            {
                o.AutoTakhfif = false;
            }


            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.AutoInsertEzafeh && a.Gorooh == HIUtilConstants.MalVisitor);
            if (s != null && s.Value == HIUtilConstants.Yes)
            {
                o.AutoEzafeh = true;
            }
            else
            {
                o.AutoEzafeh = false;
            }


            // Display options are opt-out: only a value equal to No hides them, so a missing
            // setting, or any value other than No, shows the item.
            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.BastehBandiKalaNamayesh1 && a.Gorooh == HIUtilConstants.MalSale);
            if (s != null && s.Value == HIUtilConstants.No)
            {
                o.NamayeshBasteBandi1 = false;
            }
            else
            {
                o.NamayeshBasteBandi1 = true;
            }


            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.AlarmHadeeseQeemat && a.Gorooh == HIUtilConstants.MalSale);
            if (s != null && s.Value == HIUtilConstants.Yes)
            {
                o.NamayeshAlarmHaddehSefareshKala = true;
            }
            else
            {
                o.NamayeshAlarmHaddehSefareshKala = false;
            }


            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.BastehBandiKalaNamayesh2 && a.Gorooh == HIUtilConstants.MalSale);
            if (s != null && s.Value == HIUtilConstants.No)
            {
                o.NamayeshBasteBandi2 = false;
            }
            else
            {
                o.NamayeshBasteBandi2 = true;
            }


            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.ToolarzNamayesh && a.Gorooh == HIUtilConstants.MalSale);
            if (s != null && s.Value == HIUtilConstants.No)
            {
                o.NamayeshToolArz = false;
            }
            else
            {
                o.NamayeshToolArz = true;
            }


            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.BargehSale_NamayeshTakhfif && a.Gorooh == HIUtilConstants.MalSale);
            if (s != null && s.Value == HIUtilConstants.No)
            {
                o.NamayeshTakhfif = false;
            }
            else
            {
                o.NamayeshTakhfif = true;
            }


            // The expense display setting drives the NamayeshVisitor field.
            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.BargehSale_NamayeshHazineh && a.Gorooh == HIUtilConstants.MalSale);
            if (s != null && s.Value == HIUtilConstants.No)
            {
                o.NamayeshVisitor = false;
            }
            else
            {
                o.NamayeshVisitor = true;
            }


            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.BargehSale_NamayeshSharhRadif && a.Gorooh == HIUtilConstants.MalSale);
            if (s != null && s.Value == HIUtilConstants.No)
            {
                o.NamayeshSharhRadif = false;
            }
            else
            {
                o.NamayeshSharhRadif = true;
            }


            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.NamayeshArzeshAfzoodeh && a.Gorooh == HIUtilConstants.MalSale);
            if (s != null && s.Value == HIUtilConstants.No)
            {
                o.NamayeshArzeshAfzoodeh = false;
            }
            else
            {
                o.NamayeshArzeshAfzoodeh = true;
            }


            // These two are parsed with ToBool rather than compared with Yes or No, and a missing
            // entry gives false.
            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.ShowAttachmentOfGoods && a.Gorooh == HIUtilConstants.MalSale);
            if (s != null)
            {
                o.ShowAttachmentOfGoods = s.Value.ToBool();
            }
            else
            {
                o.ShowAttachmentOfGoods = false;
            }

            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.NamayeshBooth && a.Gorooh == HIUtilConstants.MalSale);
            if(s != null)
            {
                o.NamayeshBooth = s.Value.ToBool();
            }
            else
            {
                o.NamayeshBooth = false;
            }


            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.BargehSale_AkharinForooshBeMoshtari && a.Gorooh == HIUtilConstants.MalVisitor);
            if (s != null && s.Value == HIUtilConstants.No)
            {
                o.AkharinForooshBeMoshtari = false;
            }
            else
            {
                o.AkharinForooshBeMoshtari = true;
            }


            // Assigned only when the setting exists; otherwise Focus keeps the config's default.
            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.NamayeshDoreBarnameVisitor && a.Gorooh == HIUtilConstants.MalVisitor);
            if (s != null)
            {
                o.Focus = s.Value.ToInt();
            }


            // Showing the customer's last purchase needs both this setting and a separate
            // permission check by numeric id through MahdoodiatBll. When the setting is off or
            // missing, AkharinKharidAzMoshtari is never assigned and keeps its default.
            s = MySettings.FirstOrDefault(a => a.Name == HIUtilConstants.BargehSale_NamayeshAkharinKharidAzMoshtari && a.Gorooh == HIUtilConstants.MalVisitor);
            if (s != null && s.Value.ToBool())
            {
                var svc = new ALSARIA.Authentication_BLL.MahdoodiatBll(CurrentUser);

                using (var db = GetDb())
                {
                    var allowed = svc.IsAllowed(1666, db);
                    if (allowed == true)
                    {
                        o.AkharinKharidAzMoshtari = true;
                    }
                    else
                    {
                        o.AkharinKharidAzMoshtari = false;
                    }
                }
            }

            // Any set EntityTax locks product choice in the panel, whatever the stored settings
            // say.
            if (EntityTax != null)
            {
                o.DisableKala = true;
            }
            ucKalaItemAdd1.SetSettings(o);
        }

        private void frmKalaItemAddForoosh_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Opens the settings editor for the selling group. Settings are reloaded from storage and
        /// pushed to the panel only after OK and a Yes answer; otherwise saved changes take effect
        /// on the next Shown of a new dialog.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            using (var frm = new ALSARIA.Base.SettingManagement.frmSettings("selling"))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("آیا مایلید تغییرات اعمال شود؟", "ثبت تغییرات") == DialogResult.Yes)
                {
                    LoadSettings();
                }
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private ucToolbarProperty ucToolbarProperty1;
        private ALSARIA.Trade.Base.ucKalaItemAdd ucKalaItemAdd1;

        /// <summary>
        /// The panel fills the area above the bottom-docked toolbar. The Load, Shown and KeyDown
        /// handlers wired here drive the permission, settings and shortcut sequence.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucKalaItemAdd1 = new ALSARIA.Trade.Base.ucKalaItemAdd();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 445);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(784, 34);
            this.ucToolbarProperty1.TabIndex = 41;
            // 
            // ucKalaItemAdd1
            // 
            this.ucKalaItemAdd1.ActionType = ALSARIA.Enums.FormActionType.Add;
            this.ucKalaItemAdd1.Changed = false;
            this.ucKalaItemAdd1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaItemAdd1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucKalaItemAdd1.Location = new System.Drawing.Point(0, 0);
            this.ucKalaItemAdd1.Name = "ucKalaItemAdd1";
            this.ucKalaItemAdd1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaItemAdd1.Size = new System.Drawing.Size(784, 445);
            this.ucKalaItemAdd1.TabIndex = 42;
            this.ucKalaItemAdd1.Taf_ID_Moshtari = 0L;
            this.ucKalaItemAdd1.TedeKalaForAlarm = 0D;
            // 
            // frmKalaItemAddForoosh
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 479);
            this.Controls.Add(this.ucKalaItemAdd1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmKalaItemAddForoosh";
            this.Text = "انتخاب کالا جدید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKalaItemAddForoosh_FormClosing);
            this.Load += new System.EventHandler(this.frmKalaItemAddForoosh_Load);
            this.Shown += new System.EventHandler(this.frmKalaItemAddForoosh_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKalaItemAddForoosh_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// Backing value for Taf_ID_Moshtari; the panel gets its own copy through the setter.
        /// </summary>
        private long _tafIdMoshtari;
        /// <summary>
        /// Holds the line shown in or taken from the panel: MyObject's setter and btnAdd_Click both
        /// write it.
        /// </summary>
        private BargehDetail _myObject;
        /// <summary>
        /// Null until the first Shown; after LoadSettings it is never null.
        /// </summary>
        private List<Setting> MySettings;

        /// <summary>
        /// Settings load here, after Load's permission check. They are loaded again only through
        /// the settings button.
        /// </summary>
        private void frmKalaItemAddForoosh_Shown(object sender, EventArgs e)
        {
            LoadSettings();
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
    }
}
