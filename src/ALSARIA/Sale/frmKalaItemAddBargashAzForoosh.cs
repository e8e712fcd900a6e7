/*
 * A dialog for entering or editing one goods line on a goods-returned-after-sale document. The
 * constructor builds the toolbar and starts the embedded item control in add or edit mode at the
 * customer's price level. Load enables Save and Setting from the user's permissions, and Shown
 * then pushes the stored settings into the item control. Save asks the control for the finished
 * line and closes with OK only when it returns one. The caller passes the customer and the
 * existing line in through properties that forward into the control, and reads the result back
 * through MyObject.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Sale
{
    /// <summary>
    /// کالا/اصلاحیه
    /// اصلاحی کالا ورودی و خروجی به صورت تعدادی
    /// </summary>
    public class frmKalaItemAddBargashAzForoosh : frmBaseNew
    {
        /// <summary>
        /// Kept here and also pushed into the item control by the Taf_ID_Moshtari setter, so the
        /// two copies stay equal.
        /// </summary>
        private long taf_ID_Moshtari;
        /// <summary>
        /// Backing field for Focus, whose setter keeps it within 0 to 2.
        /// </summary>
        private int focus;
        /// <summary>
        /// Holds the line passed in through MyObject and is overwritten by the control's result on
        /// save, even when that result is null.
        /// </summary>
        private BargehDetail MyBargehDetail;
        private IContainer components = null;
        private ucToolbarProperty ucToolbarProperty;
        private ucKalaItemAdd ucKalaItemAdd;

        /// <summary>
        /// کالا/اصلاحیه
        /// اصلاحی کالا ورودی و خروجی به صورت تعدادی
        /// </summary>
        public frmKalaItemAddBargashAzForoosh(bool forEdit, int satheGheymat)
        {
            // Must run first: it creates ucToolbarProperty and ucKalaItemAdd, which every call
            // below uses.
            InitializeComponent();
            // Button order here is the toolbar order: Setting is a toggle, Save is bound to F2 and
            // Exit to F8.
            var buttonConfig = new System.Collections.Generic.List<ToolbarButton>();
            buttonConfig.Add(new ToolbarButton
            {
                Type = ButtonType.Setting,
                DisplayStyle = ButtonDisplayStyle.ToggleButton,
                Click = setting_Click
            });

            buttonConfig.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Shortcut = Keys.F2,
                Click = save_Click
            });
            buttonConfig.Add(new ToolbarButton
            {
                Type = ButtonType.Exit,
                Shortcut = Keys.F8,
                Click = exit_Click
            });

            ucToolbarProperty.Init(buttonConfig, true, "");

            // Set before the control is configured, which also sets the title; ForEdit later picks
            // the permission names and decides whether default accounts and warehouse are loaded.
            ForEdit = forEdit;

            // The edit flag picks EditBargash or AddBargash, and satheGheymat becomes the price
            // level used to value the line.
            ucKalaItemAdd.Init(new KalaItemAddConfig
            {
                ActionType = forEdit ? FormActionType.EditBargash : FormActionType.AddBargash,
                Noe = NoeBargeh.BargashAzForoosh,
                ShowSerialKala = true,
                CalcAndShowAveragePrice = true,
                CustomerPriceLevel = satheGheymat,
            });
        }

        public long Taf_ID_Moshtari
        {
            get
            {
                return taf_ID_Moshtari;
            }
            set
            {
                taf_ID_Moshtari = value;
                // The control keeps its own copy, so setting only the field would not reach it.
                ucKalaItemAdd.Taf_ID_Moshtari = value;
            }
        }

        public string NameKalaForSearch
        {
            set
            {
            }
        }

        /// <summary>
        /// محل کرسر برای شروع کار در فرم
        /// </summary>
        private int Focus
        {
            get { return focus; }
            // Clamps to 0..2, for example 5 becomes 2 and -1 becomes 0.
            set { focus = value > 2 ? 2 : value < 0 ? 0 : value; }
        }

        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }

            set
            {
                base.ForEdit = value;
                // The caption shows the edit title only in edit mode.
                this.Text = value ? "اصلاح کالا/اصلاحیه" : "کالا/اصلاحیه";
            }
        }

        public BargehDetail MyObject
        {
            get { return MyBargehDetail; }
            set
            {
                MyBargehDetail = value;
                // Loads the given line into the control so its fields show the existing values.
                ucKalaItemAdd.SetData(value);
            }
        }

        /// <summary>
        /// چک کردن مجوز های کاربر در فرم
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> mahdoodiatList;
            var mahdoodiatBLL = new MahdoodiatBll(UserStatic.CurrentUser);
            // The connection serves only the permission read and is disposed right after.
            using (var db = GetDb())
            {
                // Permissions are read under the sale invoice operation, not a separate one for
                // returns.
                mahdoodiatList = mahdoodiatBLL.GetMahdoodiatView(OperationSystem.frmSaleFaktorForoosh, db);
            }

            MahdoodiatNameIsAllowedView mah;
            // Edit mode checks Mod_Bargeh_AzForoosh and add mode checks Add_Bargeh_AzForoosh; a
            // missing entry counts as denied because mah stays null.
            if (ForEdit)
                mah = mahdoodiatList.FirstOrDefault(t => t.Name.Equals("Mod_Bargeh_AzForoosh"));
            else
                mah = mahdoodiatList.FirstOrDefault(t => t.Name.Equals("Add_Bargeh_AzForoosh"));
            ucToolbarProperty.Button(ButtonType.Save).Enabled = mah != null && mah.IsAllowed;

            // All Edit permision
            mah = mahdoodiatList.FirstOrDefault(t => t.Name.Equals("Edit_Bargeh_AzForoosh")); // tavanayi virayesh dar kol 
            // The Setting button is governed by a separate, general edit permission.
            ucToolbarProperty.Button(ButtonType.Setting).Enabled = mah != null && mah.IsAllowed;
        }

        private void save_Click(object sender, System.EventArgs e)
        {
            // A null result keeps the dialog open with no DialogResult set, so the user can
            // correct the entry.
            MyBargehDetail = ucKalaItemAdd.GetData();
            if (MyBargehDetail == null) return;

            // Changed and an OK result tell the caller to read MyObject.
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void exit_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void frmKalaItemAddAdvance_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys go through the toolbar buttons, so the same handlers run as for a mouse
                // click.
                case Keys.F2:
                    {
                        ucToolbarProperty.Button(ButtonType.Save).PerformClick();
                        break;
                    }
                case Keys.Escape:
                    {
                        ucToolbarProperty.Button(ButtonType.Exit).PerformClick();
                        break;
                    }
            }
        }

        private void frmKalaItemAddAdvance_Load(object sender, EventArgs e)
        {
            // Load fires before Shown, so buttons are enabled or disabled before the settings are
            // applied.
            CheckMahdoodiat();
        }

        /// <summary>
        /// تنظیمات کاربر اعمال میشود
        /// </summary>
        private void ApplySettings()
        {
            var settingConfig = new KalaItemAddSettingConfig();
            var settingStatic = new SettingStatic();
            Setting settings;
            // One connection serves every read below, and the finally block disposes it even if a
            // read throws.
            var Db = GetDb();

            try
            {
                // Default visitor, discount, warehouse and value-added accounts are only loaded
                // when adding, so an edited line keeps its own values.
                if (!ForEdit)
                {
                    settings = settingStatic.GetUserSetting("Taf_ID_HazinehVisitor", "cls_Kala_Item_Add", UserStatic.CurrentUser.UserName, Db);
                    if (settings != null)
                        settingConfig.Taf_ID_HazinehVisitor = settings.Value.ToLong(); // For Visitor fee

                    settings = settingStatic.GetUserSetting("Taf_ID_Takhfif", "cls_Kala_Item_Add", UserStatic.CurrentUser.UserName, Db);
                    if (settings != null)
                        settingConfig.Taf_ID_Takhfif = settings.Value.ToLong(); // For Discount

                    settings = settingStatic.GetUserSetting("Pro_ID_Anbar", "cls_Kala_Item_Add", UserStatic.CurrentUser.UserName, Db);
                    if (settings != null)
                        settingConfig.Pro_ID_Anbar = settings.Value.ToInt(); // Anbar ID

                    settings = settingStatic.GetUserSetting("Taf_ID_ArzeshAfzoodeh", "cls_Kala_Item_Add", UserStatic.CurrentUser.UserName, Db);
                    if (settings != null)
                        settingConfig.Taf_ID_ArzeshAfzoodeh = settings.Value.ToLong(); // For ArzeshAfzoodeh fee
                }

                settings = settingStatic.GetUserSetting("AutoTakhfif", "cls_Kala_Item_Add", UserStatic.CurrentUser.UserName, Db);
                // True only when the stored text is exactly "True"; a missing or different value
                // turns the option off.
                if (settings != null && settings.Value == "True")
                    settingConfig.AutoTakhfif = true;
                else
                    settingConfig.AutoTakhfif = false;

                settings = settingStatic.GetUserSetting("AutoEzafeh", "cls_Kala_Item_Add", UserStatic.CurrentUser.UserName, Db);
                if (settings != null && settings.Value == "True")
                    settingConfig.AutoEzafeh = true;
                else
                    settingConfig.AutoEzafeh = false;

                // Display flags are stored under "all", so they are shared by every user, and they
                // stay on unless the stored text is exactly "False". For example, a missing
                // NamayeshTakhfif row leaves the discount column shown.
                settings = settingStatic.GetUserSetting("NamayeshBasteBandi1", "cls_Kala_Item_Add", "all", Db);
                if (settings != null && settings.Value == "False")
                    settingConfig.NamayeshBasteBandi1 = false;
                else
                    settingConfig.NamayeshBasteBandi1 = true;

                settings = settingStatic.GetUserSetting("NamayeshBasteBandi2", "cls_Kala_Item_Add", "all", Db);
                if (settings != null && settings.Value == "False")
                    settingConfig.NamayeshBasteBandi2 = false;
                else
                    settingConfig.NamayeshBasteBandi2 = true;

                settings = settingStatic.GetUserSetting("NamayeshToolArz", "cls_Kala_Item_Add", "all", Db);
                if (settings != null && settings.Value == "False")
                    settingConfig.NamayeshToolArz = false;
                else
                    settingConfig.NamayeshToolArz = true;

                settings = settingStatic.GetUserSetting("NamayeshTakhfif", "cls_Kala_Item_Add", "all", Db);
                if (settings != null && settings.Value == "False")
                    settingConfig.NamayeshTakhfif = false;
                else
                    settingConfig.NamayeshTakhfif = true;

                settings = settingStatic.GetUserSetting("NamayeshVisitor", "cls_Kala_Item_Add", "all", Db);
                if (settings != null && settings.Value == "False")
                    settingConfig.NamayeshVisitor = false;
                else
                    settingConfig.NamayeshVisitor = true;

                settings = settingStatic.GetUserSetting("NamayeshSharhRadif", "cls_Kala_Item_Add", "all", Db);
                if (settings != null && settings.Value == "False")
                    settingConfig.NamayeshSharhRadif = false;
                else
                    settingConfig.NamayeshSharhRadif = true;

                // Stored per user and, like the display flags, on unless the text is exactly
                // "False".
                settings = settingStatic.GetUserSetting("AkharinForooshBeMoshtari", "cls_Kala_Item_Add", UserStatic.CurrentUser.UserName, Db);
                if (settings != null && settings.Value == "False")
                    settingConfig.AkharinForooshBeMoshtari = false;
                else
                    settingConfig.AkharinForooshBeMoshtari = true;

                settings = settingStatic.GetUserSetting("NamayeshArzeshAfzoodeh", "cls_Kala_Item_Add", "all", Db);
                if (settings != null && settings.Value == "False")
                    settingConfig.NamayeshArzeshAfzoodeh = false;
                else
                    settingConfig.NamayeshArzeshAfzoodeh = true;

                settings = settingStatic.GetUserSetting("NamayeshBooth", "cls_Kala_Item_Add", "all", Db);
                // Unlike the other display flags, this one is off when no row exists and is
                // otherwise parsed with ToBool.
                if (settings != null)
                    settingConfig.NamayeshBooth = settings.Value.ToBool();
                else
                    settingConfig.NamayeshBooth = false;

                settings = settingStatic.GetUserSetting("Focus", "cls_Kala_Item_Add", UserStatic.CurrentUser.UserName, Db);
                // Passed on as read, without the 0..2 clamp of the Focus property.
                if (settings != null)
                    settingConfig.Focus = settings.Value.ToInt(); // جای کرسر هنگام شروع درج

                // All values go to the control in one call after every read has finished.
                ucKalaItemAdd.SetSettings(settingConfig);
            }
            finally
            {
                if (Db != null) Db.Dispose();
            }
        }

        private void frmKalaItemAddAdvance_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Open Setting Form
        /// </summary>
        private void setting_Click(object sender, EventArgs e)
        {
            // The form's Name, cls_Kala_Item_Add, is the same section that ApplySettings reads, so
            // the dialog edits those stored values.
            var setting = new frmSettings(this.Name);
            var result = setting.ShowDialog();
            setting.Dispose();
            if (result == DialogResult.OK)
            {
                // Changes are applied now only if the user agrees; otherwise they take effect the
                // next time the form opens.
                if (YesNoMessage.ShowMessage("شما تنظیمات فرم را تغییر داده اید ایا میخواهید تغییرات را اعمال کنید؟", "اعمال تنظیمات") == DialogResult.Yes)
                {
                    ApplySettings();
                }
            }
        }

        /// <summary>
        /// Active Setting of Form when firstTime created
        /// </summary>
        private void frmKalaItemAddAdvance_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so ForEdit is already fixed when deciding which defaults to load.
            ApplySettings();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Frees the components container when the form is disposed.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Name assigned below is also the settings section key, so renaming it would detach
        /// this form from its stored settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty = new ucToolbarProperty();
            this.ucKalaItemAdd = new ucKalaItemAdd();
            this.SuspendLayout();
            // 
            // ucToolbarProperty
            // 
            this.ucToolbarProperty.Dock = DockStyle.Bottom;
            this.ucToolbarProperty.Location = new Point(0, 448);
            this.ucToolbarProperty.Margin = new Padding(0);
            this.ucToolbarProperty.Name = "ucToolbarProperty";
            this.ucToolbarProperty.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty.Size = new Size(784, 34);
            this.ucToolbarProperty.TabIndex = 42;
            // 
            // ucKalaItemAdd
            // 
            this.ucKalaItemAdd.ActionType = FormActionType.AddBargash;
            this.ucKalaItemAdd.Changed = false;
            this.ucKalaItemAdd.Dock = DockStyle.Fill;
            this.ucKalaItemAdd.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.ucKalaItemAdd.Location = new Point(0, 0);
            this.ucKalaItemAdd.Name = "ucKalaItemAdd";
            this.ucKalaItemAdd.RightToLeft = RightToLeft.Yes;
            this.ucKalaItemAdd.Size = new Size(784, 448);
            this.ucKalaItemAdd.TabIndex = 43;
            this.ucKalaItemAdd.Taf_ID_Moshtari = 0L;
            this.ucKalaItemAdd.TedeKalaForAlarm = 0D;
            // 
            // frmKalaItemAddBargashAzForoosh
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(784, 482);
            this.Controls.Add(this.ucKalaItemAdd);
            this.Controls.Add(this.ucToolbarProperty);
            this.Name = "cls_Kala_Item_Add";
            this.Text = "کالا/اصلاحیه";
            this.FormClosing += new FormClosingEventHandler(this.frmKalaItemAddAdvance_FormClosing);
            this.Load += new EventHandler(this.frmKalaItemAddAdvance_Load);
            this.Shown += new EventHandler(this.frmKalaItemAddAdvance_Shown);
            this.KeyDown += new KeyEventHandler(this.frmKalaItemAddAdvance_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
