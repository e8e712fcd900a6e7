/*
 * Two classes work together here: a report printer for carwash records and a WinForms dialog that
 * edits the carwash configuration. The printer picks a report ID from a user setting, or from the
 * default carwash report when that setting is absent. It then builds a parameter list from the
 * record ID and an optional second setting, and opens a modal preview only when the report's
 * Dom_ID matches a fixed value. The dialog loads the stored config on Load and pushes it into four
 * pickers through MyObject. On save it reads the pickers back into a new config and writes it
 * inside a database transaction.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Trade.Carwash_BLL;
using ALSARIA.Utility;

namespace App.ReceiptPrinting
{
    internal class CarwashReportPrinter
        : BLL
    {
        private BargehServiceBll bargehServiceBll;

        /// <summary>
        /// Scope value passed to both GetUserSetting lookups; it is read once from the resource
        /// table in the constructor.
        /// </summary>
        private string settingScope;

        public CarwashReportPrinter(CurrentUserView currentUser)
            : base(currentUser)
        {
            this.settingScope = ResourceStrings.CarwashStrings.Get(0);
            this.bargehServiceBll = new BargehServiceBll(currentUser);
        }

        /// <summary>
        /// Resolves the report, collects its parameters and shows the preview, returning true
        /// whenever no exception escapes. The caller supplies the data context, and every lookup
        /// here runs against it.
        /// </summary>
        public bool PrintAttachmentReport(int recordId, bool directPrint, HesabdariDBDataContext db)
        {
            ReportGeneratorBll reportGeneratorBll = new ReportGeneratorBll(base.CurrentUser);

            SettingsBll settingsBll = new SettingsBll(base.CurrentUser);

            int reportId = 0;

            var setting = settingsBll.GetUserSetting(
                ResourceStrings.CarwashStrings.Get(42),
                this.settingScope,
                ResourceStrings.CarwashStrings.Get(62),
                db);

            // A missing user setting falls back to the default report for
            // ReportType.CarwashBargeh. A setting that exists is converted to int instead, so the
            // default is consulted only on null.
            if (setting is null)
            {
                reportId = reportGeneratorBll.GetDefaultReportID(
                        ReportType.CarwashBargeh,
                        db);
            }
            else
            {
                reportId = setting.Value.ToInt();
            }

            // Any ID of zero or below, whether from the setting or the default lookup, stops here:
            // the message is set on LastOperationResult before the throw.
            if (!(reportId > 0))
            {
                base.LastOperationResult.FarsiMessage = ResourceStrings.CarwashStrings.Get(76);
                throw new HiException(res);
            }

            // The first parameter always carries the record ID as a string; the second is added
            // only when its setting exists, so the list has one or two entries.
            var parameters = new List<ReportParameterModelView>();

            parameters.Add(new ReportParameterModelView
            {
                Key = ResourceStrings.CarwashStrings.Get(156),
                Value = recordId.ToString(),
            });

            setting = settingsBll.GetUserSetting(
                ResourceStrings.CarwashStrings.Get(166),
                this.settingScope,
                ResourceStrings.CarwashStrings.Get(196),
                db);

            if (setting is not null)
            {
                parameters.Add(new ReportParameterModelView
                {
                    Key = ResourceStrings.CarwashStrings.Get(216),
                    Value = setting.Value,
                });
            }

            // The report is previewed only when its Dom_ID equals 766. For any other value the
            // method skips the preview and still returns true.
            var attachment = reportGeneratorBll.GetByID(reportId, db);
            int previewDomainId = 766;
            if (attachment.Dom_ID == previewDomainId)
            {
                this.ShowReportPreview(parameters, reportId, directPrint, db);
            }

            return true;
        }

        /// <summary>
        /// Copies the parameter list into a key/value dictionary for FrmReportPreview and shows it
        /// modally. Dictionary.Add throws ArgumentException if two parameters share a key.
        /// </summary>
        private bool ShowReportPreview(List<ReportParameterModelView> parameters, int reportId, bool directPrint, HesabdariDBDataContext db)
        {
            var parameterValues = new Dictionary<string, object>();

            foreach (var item in parameters)
            {
                parameterValues.Add(item.Key, item.Value);
            }

            // ShowDialog blocks until the user closes the preview; the using block then disposes
            // the form.
            using (var previewForm = new ALSARIA.ReportGenerator.FrmReportPreview(reportId, null, string.Empty, parameterValues))
            {
                previewForm.ShowDialog();
            }

            return true;
        }
    }
}

namespace ALSARIA.Trade.Carwash
{
    /// <summary>
    /// Dialog for the carwash config: a discount, a cash-box and a visitor-cost account picker plus
    /// a warehouse picker, with Save and Cancel toolbar buttons.
    /// </summary>
    public class frmCarwashConfig
        : ALSARIA.Controls.frmBaseNew
    {
        private ALSARIA.Trade.Carwash.Models.CarwashConfig carwashConfig;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpConfig;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliTakhfif;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliSandoogh;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliHazinehVisitor;
        private ALSARIA.UserControls.ucAnbarProperty ucAnbar;

        public frmCarwashConfig()
        {
            this.components = null;
            // InitializeComponent must run before ucToolbar.Init below, since it is what creates
            // ucToolbar.
            this.InitializeComponent();

            var buttons = new List<ALSARIA.UserControls.ToolbarButton>();

            buttons.Add(new ALSARIA.UserControls.ToolbarButton
            {
                Type = ALSARIA.UserControls.ButtonType.Save,
                Shortcut = ResourceStrings.CarwashStrings.Get(250),
                Click = this.btnSave_Click,
            });

            buttons.Add(new ALSARIA.UserControls.ToolbarButton
            {
                Type = ALSARIA.UserControls.ButtonType.Cancel,
                Shortcut = ResourceStrings.CarwashStrings.Get(258),
                Click = this.btnCancel_Click,
            });

            // F2 and Escape in the KeyDown handler work by clicking these two registered buttons,
            // so both must be registered here.
            this.ucToolbar.Init(buttons, true, "");
        }

        public ALSARIA.Trade.Carwash.Models.CarwashConfig MyObject
        {
            get
            {
                return this.carwashConfig;
            }

            // Setting MyObject refreshes all four pickers. Save rebuilds the config from the
            // pickers, not from this field.
            set
            {
                this.carwashConfig = value;
                // A null config clears the three account pickers and sets the warehouse picker to
                // 0.
                if (value is null)
                {
                    this.ucTafsiliTakhfif.SetTafsili(null);
                    this.ucTafsiliHazinehVisitor.SetTafsili(null);
                    this.ucTafsiliSandoogh.SetTafsili(null);

                    this.ucAnbar.SetAnbar(0);
                }
                else
                {
                    this.ucTafsiliTakhfif.SetTafsili(value.Taf_ID_Takhfif);
                    this.ucTafsiliHazinehVisitor.SetTafsili(value.Taf_ID_HazinehVisitor);
                    this.ucTafsiliSandoogh.SetTafsili(value.Taf_ID_Sandoogh);

                    this.ucAnbar.SetAnbar(value.Pro_ID_Anbar);
                }
            }
        }

        /// <summary>
        /// Accepts every input, so the check in btnSave_Click never stops a save.
        /// </summary>
        public override bool CheckFormFields()
        {
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.CheckFormFields() is false)
            {
                return;
            }

            // A fresh config replaces the loaded one on each save, and any picker with no
            // selection stores 0 for its ID.
            this.carwashConfig = new ALSARIA.Trade.Carwash.Models.CarwashConfig();

            if (this.ucTafsiliTakhfif.MyTafsili is not null)
            {
                this.carwashConfig.Taf_ID_Takhfif = this.ucTafsiliTakhfif.MyTafsili.ID;
            }
            else
            {
                this.carwashConfig.Taf_ID_Takhfif = 0;
            }

            if (this.ucTafsiliHazinehVisitor.MyTafsili is not null)
            {
                this.carwashConfig.Taf_ID_HazinehVisitor = this.ucTafsiliHazinehVisitor.MyTafsili.ID;
            }
            else
            {
                this.carwashConfig.Taf_ID_HazinehVisitor = 0;
            }

            if (this.ucTafsiliSandoogh.MyTafsili is not null)
            {
                this.carwashConfig.Taf_ID_Sandoogh = this.ucTafsiliSandoogh.MyTafsili.ID;
            }
            else
            {
                this.carwashConfig.Taf_ID_Sandoogh = 0;
            }

            if (this.ucAnbar.MyAnbar is not null)
            {
                this.carwashConfig.Pro_ID_Anbar = this.ucAnbar.MyAnbar.ID;
            }
            else
            {
                this.carwashConfig.Pro_ID_Anbar = 0;
            }

            var configBll = new CarwashConfigBll(base.CurrentUser);

            using (var db = base.GetDb())
            {
                // SetConfig and Commit share one transaction. If either throws, the rollback runs,
                // the error text is shown and the form stays open.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    configBll.SetConfig(this.carwashConfig, db);

                    transaction.Commit();

                    ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage();
                    // DialogResult.OK is set only after a successful commit, so callers can tell a
                    // saved config from a cancelled one.
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void frmCarwashConfig_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F2, F6 and Escape do anything; every other listed key falls through with no
            // action.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                    break;

                case Keys.F6:
                    // F6 opens the search of the discount-account picker only.
                    this.ucTafsiliTakhfif.btnSearch.PerformClick();
                    break;

                case Keys.F7:
                    break;

                case Keys.F8:
                    break;

                case Keys.F11:
                    break;

                case Keys.F12:
                    break;

                case Keys.Escape:
                    this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Cancel).PerformClick();
                    break;

                case Keys.Delete:
                    break;

                case Keys.F3:
                    break;

                case Keys.F4:
                    break;

                case Keys.F5:
                    break;

                case Keys.F9:
                    break;

                case Keys.F10:
                    break;
            }
        }

        /// <summary>
        /// Load reads the stored config with a short-lived context and assigns it through MyObject,
        /// which fills the pickers.
        /// </summary>
        private void frmCarwashConfig_Load(System.Object sender, System.EventArgs e)
        {
            CarwashConfigBll configBll = new CarwashConfigBll(this.CurrentUser);
            using (var db = base.GetDb())
            {
                this.MyObject = configBll.GetConfig(db);
            }
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // The constructor sets components to null and InitializeComponent does not create it,
            // so this check keeps Dispose from failing.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The table has a 180-pixel column and a column taking the remaining
        /// width, plus seven rows: six of 32 pixels and a last row that fills the rest. Each picker
        /// spans both columns in rows 0 to 3, and the toolbar is docked at the bottom, 32 pixels
        /// high.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCarwashConfig));
            this.grpConfig = new System.Windows.Forms.GroupBox();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliTakhfif = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucTafsiliSandoogh = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucTafsiliHazinehVisitor = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucAnbar = new ALSARIA.UserControls.ucAnbarProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.grpConfig.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();

            // 
            // grpConfig
            // 
            this.grpConfig.Controls.Add(this.tlpMain);
            this.grpConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpConfig.Location = new System.Drawing.Point(0, 0);
            this.grpConfig.Name = ResourceStrings.CarwashStrings.Get(268);
            this.grpConfig.Size = new System.Drawing.Size(473, 335);
            this.grpConfig.TabIndex = 5;
            this.grpConfig.TabStop = false;
            this.grpConfig.Text = ResourceStrings.CarwashStrings.Get(290);

            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.ucTafsiliTakhfif, 0, 0);
            this.tlpMain.Controls.Add(this.ucTafsiliSandoogh, 0, 1);
            this.tlpMain.Controls.Add(this.ucTafsiliHazinehVisitor, 0, 2);
            this.tlpMain.Controls.Add(this.ucAnbar, 0, 3);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 19);
            this.tlpMain.Name = ResourceStrings.CarwashStrings.Get(306);
            this.tlpMain.RowCount = 7;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(467, 313);
            this.tlpMain.TabIndex = 0;

            // 
            // ucTafsiliTakhfif
            // 
            this.ucTafsiliTakhfif.btnText = ResourceStrings.CarwashStrings.Get(344);
            this.ucTafsiliTakhfif.ChangedTafsili = false;
            this.tlpMain.SetColumnSpan(this.ucTafsiliTakhfif, 2);
            this.ucTafsiliTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliTakhfif.LabelText = ResourceStrings.CarwashStrings.Get(352);
            this.ucTafsiliTakhfif.lblText = "";
            this.ucTafsiliTakhfif.Location = new System.Drawing.Point(3, 3);
            this.ucTafsiliTakhfif.lstColumnsSize = new int[] {
        180,
        100,
        50};
            this.ucTafsiliTakhfif.MyBankAccount = null;
            this.ucTafsiliTakhfif.MyCompany = null;
            this.ucTafsiliTakhfif.MyCost = null;
            this.ucTafsiliTakhfif.MyPeople = null;
            this.ucTafsiliTakhfif.MySandoogh = null;
            this.ucTafsiliTakhfif.MyService = null;
            this.ucTafsiliTakhfif.MyTafsili = null;
            this.ucTafsiliTakhfif.Name = ResourceStrings.CarwashStrings.Get(384);
            this.ucTafsiliTakhfif.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.HesabTafsililevel3;
            this.ucTafsiliTakhfif.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.HesabTafsililevel3;
            this.ucTafsiliTakhfif.NoeHesabTafsiliList = (List<ALSARIA.Enums.NoeHesab>)resources.GetObject(ResourceStrings.CarwashStrings.Get(406));
            this.ucTafsiliTakhfif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliTakhfif.Size = new System.Drawing.Size(461, 26);
            this.ucTafsiliTakhfif.TabIndex = 1;
            this.ucTafsiliTakhfif.txtText = "";
            this.ucTafsiliTakhfif.txtWaterMarkText = ResourceStrings.CarwashStrings.Get(468);

            // 
            // ucTafsiliSandoogh
            // 
            this.ucTafsiliSandoogh.btnText = ResourceStrings.CarwashStrings.Get(344);
            this.ucTafsiliSandoogh.ChangedTafsili = false;
            this.tlpMain.SetColumnSpan(this.ucTafsiliSandoogh, 2);
            this.ucTafsiliSandoogh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliSandoogh.LabelText = ResourceStrings.CarwashStrings.Get(474);
            this.ucTafsiliSandoogh.lblText = "";
            this.ucTafsiliSandoogh.Location = new System.Drawing.Point(3, 35);
            this.ucTafsiliSandoogh.lstColumnsSize = new int[] {
        180,
        100,
        50};
            this.ucTafsiliSandoogh.MyBankAccount = null;
            this.ucTafsiliSandoogh.MyCompany = null;
            this.ucTafsiliSandoogh.MyCost = null;
            this.ucTafsiliSandoogh.MyPeople = null;
            this.ucTafsiliSandoogh.MySandoogh = null;
            this.ucTafsiliSandoogh.MyService = null;
            this.ucTafsiliSandoogh.MyTafsili = null;
            this.ucTafsiliSandoogh.Name = ResourceStrings.CarwashStrings.Get(506);
            this.ucTafsiliSandoogh.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.HesabTafsililevel4;
            this.ucTafsiliSandoogh.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.HesabTafsililevel4;
            this.ucTafsiliSandoogh.NoeHesabTafsiliList = (List<ALSARIA.Enums.NoeHesab>)resources.GetObject(ResourceStrings.CarwashStrings.Get(530));
            this.ucTafsiliSandoogh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliSandoogh.Size = new System.Drawing.Size(461, 26);
            this.ucTafsiliSandoogh.TabIndex = 1;
            this.ucTafsiliSandoogh.txtText = "";
            this.ucTafsiliSandoogh.txtWaterMarkText = ResourceStrings.CarwashStrings.Get(468);

            // 
            // ucTafsiliHazinehVisitor
            // 
            this.ucTafsiliHazinehVisitor.btnText = ResourceStrings.CarwashStrings.Get(344);
            this.ucTafsiliHazinehVisitor.ChangedTafsili = false;
            this.tlpMain.SetColumnSpan(this.ucTafsiliHazinehVisitor, 2);
            this.ucTafsiliHazinehVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliHazinehVisitor.LabelText = ResourceStrings.CarwashStrings.Get(594);
            this.ucTafsiliHazinehVisitor.lblText = "";
            this.ucTafsiliHazinehVisitor.Location = new System.Drawing.Point(3, 67);
            this.ucTafsiliHazinehVisitor.lstColumnsSize = new int[] {
        180,
        100,
        50};
            this.ucTafsiliHazinehVisitor.MyBankAccount = null;
            this.ucTafsiliHazinehVisitor.MyCompany = null;
            this.ucTafsiliHazinehVisitor.MyCost = null;
            this.ucTafsiliHazinehVisitor.MyPeople = null;
            this.ucTafsiliHazinehVisitor.MySandoogh = null;
            this.ucTafsiliHazinehVisitor.MyService = null;
            this.ucTafsiliHazinehVisitor.MyTafsili = null;
            this.ucTafsiliHazinehVisitor.Name = ResourceStrings.CarwashStrings.Get(644);
            this.ucTafsiliHazinehVisitor.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.HesabTafsililevel3;
            this.ucTafsiliHazinehVisitor.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.HesabTafsililevel3;
            this.ucTafsiliHazinehVisitor.NoeHesabTafsiliList = (List<ALSARIA.Enums.NoeHesab>)resources.GetObject(ResourceStrings.CarwashStrings.Get(680));
            this.ucTafsiliHazinehVisitor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliHazinehVisitor.Size = new System.Drawing.Size(461, 26);
            this.ucTafsiliHazinehVisitor.TabIndex = 1;
            this.ucTafsiliHazinehVisitor.txtText = "";
            this.ucTafsiliHazinehVisitor.txtWaterMarkText = ResourceStrings.CarwashStrings.Get(468);

            // 
            // ucAnbar
            // 
            this.ucAnbar.btnText = ResourceStrings.CarwashStrings.Get(756);
            this.ucAnbar.ChangedAnbar = false;
            this.tlpMain.SetColumnSpan(this.ucAnbar, 2);
            this.ucAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbar.LabelText = ResourceStrings.CarwashStrings.Get(764);
            this.ucAnbar.lblText = "";
            this.ucAnbar.Location = new System.Drawing.Point(3, 99);
            this.ucAnbar.lstColumnsSize = new int[] {
        180,
        100,
        50};
            this.ucAnbar.MyAnbar = null;
            this.ucAnbar.Name = ResourceStrings.CarwashStrings.Get(796);
            this.ucAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbar.Size = new System.Drawing.Size(461, 26);
            this.ucAnbar.TabIndex = 5;
            this.ucAnbar.txtText = "";
            this.ucAnbar.txtWaterMarkText = ResourceStrings.CarwashStrings.Get(468);

            //
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(0, 335);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = ResourceStrings.CarwashStrings.Get(814);
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(473, 32);
            this.ucToolbar.TabIndex = 40;

            // 
            // frmCarwashConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 367);
            this.Controls.Add(this.grpConfig);
            this.Controls.Add(this.ucToolbar);
            this.Name = ResourceStrings.CarwashStrings.Get(824);
            this.Text = ResourceStrings.CarwashStrings.Get(860);
            this.Load += new System.EventHandler(this.frmCarwashConfig_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCarwashConfig_KeyDown);
            this.grpConfig.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
