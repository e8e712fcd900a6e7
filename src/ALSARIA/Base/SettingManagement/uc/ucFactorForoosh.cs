/*
 * Settings control for sales invoices: the constructor builds the controls, optionally opens a tab
 * chosen by name, wires the organization dropdown to the shared Changed flag, and fills three
 * print-template combos from one list of report views. CheckLogChange validates the log-sending
 * settings only while sCheckBox2 is ticked. It stops at the first failure, and for each failure it
 * switches to the log tab, shows a message and focuses the control to correct. Its result is true
 * when log sending is off or every check passes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Static;
using System.Linq;
using ALSARIA.EntityView;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.Base.SettingManagement.uc
{
    public partial class ucFactorForoosh : ucBase
    {
        #region Controls

        private string settingKey = "";
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sCheckBox checkBox1;
        private ALSARIA.Controls.sCheckBox checkBox2;
        private ALSARIA.Controls.sCheckBox checkBox3;
        private ALSARIA.Controls.sPanelTop panelTop;
        private ALSARIA.Controls.sTabPage tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private ALSARIA.Controls.sComboBox cmbPattern;
        private ALSARIA.Controls.sTextBox textBox1;
        private ALSARIA.Controls.sTextBox textBox2;
        private ALSARIA.Controls.sCheckBox checkBox4;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label5;
        private ALSARIA.Controls.sComboBox comboBox1;
        private ALSARIA.Controls.sCheckBox checkBox5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label6;
        private ALSARIA.Controls.sButton button1;
        private ALSARIA.Controls.sCheckBox checkBox6;
        private ALSARIA.Controls.sCheckBox checkBox7;
        private ALSARIA.Controls.sCheckBox checkBox8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private ALSARIA.Controls.sCheckBox checkBox9;
        private ALSARIA.Controls.sCheckBox checkBox10;
        private System.Windows.Forms.TabPage tabPage4;
        private ALSARIA.Controls.sCheckBox checkBox11;
        private ALSARIA.Controls.sCheckBox checkBox12;
        private ALSARIA.Controls.sCheckBox checkBox13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private ALSARIA.Controls.sCheckBox checkBox14;
        private ALSARIA.Controls.sCheckBox checkBox15;
        private ALSARIA.Controls.sCheckBox checkBox16;
        private ALSARIA.Controls.sCheckBox checkBox17;
        private ALSARIA.Controls.sCheckBox checkBox18;
        private ALSARIA.Controls.sCheckBox checkBox19;
        private ALSARIA.Controls.sCheckBox checkBox20;
        private ALSARIA.Controls.sCheckBox checkBox21;
        private ALSARIA.Controls.sCheckBox checkBox22;
        private ALSARIA.Controls.sCheckBox checkBox23;
        private ALSARIA.Controls.sCheckBox checkBox24;
        private System.Windows.Forms.TabPage tabPage5;
        private ALSARIA.Controls.sTabPage tabControl2;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label7;
        private ALSARIA.Controls.sComboBox cmbPattern2;
        private System.Windows.Forms.Label label8;
        private ALSARIA.Controls.sComboBox comboBox2;
        private ALSARIA.Controls.sCheckBox checkBox25;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private ALSARIA.Controls.sComboBox comboBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private ALSARIA.UserControls.ucDate ucDate1;
        private System.Windows.Forms.Label label9;
        private ALSARIA.Controls.sTextBox textBox3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private ALSARIA.Controls.sCheckBox checkBox26;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private ALSARIA.Controls.sCheckBox checkBox27;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private ALSARIA.Controls.sComboBox comboBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private ALSARIA.UserControls.ucDate ucDate2;
        private System.Windows.Forms.Label label11;
        private ALSARIA.Controls.sTextBox textBox4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabPageLog;
        private ALSARIA.Controls.sCheckBox checkBox28;
        private ALSARIA.Controls.sCheckBox checkBox29;
        private ALSARIA.Controls.sCheckBox checkBox30;
        private ALSARIA.Controls.sCheckBox checkBox31;
        private ALSARIA.Controls.sCheckBox checkBox32;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili1;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili2;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili3;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili4;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili5;
        private ALSARIA.Controls.sComboBox comboBox5;
        private System.Windows.Forms.Label label13;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili6;
        private ALSARIA.UserControls.ucOrganizationProperty drpOrganization;
        private System.Windows.Forms.Label label14;
        private ALSARIA.Controls.sCheckBox checkBox33;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private ALSARIA.Controls.sTextBox textBox5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private ALSARIA.Controls.sComboBox comboBox6;
        private ALSARIA.Controls.sComboBox cPattern1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private ALSARIA.Controls.sCheckBox sCheckBox2;
        private ALSARIA.Controls.sTextBox tbNationalCode;
        private ALSARIA.Controls.sComboBox cmbTafsiliFactor;
        private ALSARIA.Controls.sComboBox cmbTafsiliReturn;
        private ALSARIA.Controls.sCheckBox checkBox34;
        private ALSARIA.Controls.sCheckBox checkBox35;
        private ALSARIA.Controls.sCheckBox checkBox36;
        private ALSARIA.Controls.sCheckBox checkBox37;
        private ALSARIA.Controls.sCheckBox checkBox38;
        private ALSARIA.Controls.sCheckBox checkBox39;
        private ALSARIA.Controls.sCheckBox checkBox40;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private ALSARIA.Controls.sCheckBox checkBox41;
        private ALSARIA.Controls.sCheckBox checkBox42;
        private ALSARIA.Controls.sCheckBox checkBox43;

        #endregion

        #region Constructor

        /// <summary>
        /// Delegates to the tab-selecting constructor with an empty tab name, so all setup runs
        /// through one path.
        /// </summary>
        public ucFactorForoosh() : this("")
        {
            
        }

        /// <summary>
        /// selectedTab is compared with each TabPage's Name, not its caption; a name that matches
        /// no page leaves tabMain on its designer-default tab.
        /// </summary>
        public ucFactorForoosh(string selectedTab)
        {
            // Must run first: tabMain, drpOrganization and the template combos are created here,
            // and every later line uses them.
            InitializeComponent();

            if (Types.IsNotNull(selectedTab))
                foreach (TabPage t in tabMain.TabPages)
                    if (t.Name == selectedTab)
                    {
                        tabMain.SelectedTab = t;
                        // Stops at the first page whose Name matches, so only that page is
                        // selected.
                        break;
                    }

            drpOrganization.AddBlankRow = false;
            drpOrganization.Initialize();
            // Both selection events are hooked, so either kind of change marks the control as
            // changed; the handler only sets a flag, so firing both for one change does no harm.
            drpOrganization.drp.SelectedValueChanged += changed;
            drpOrganization.drp.SelectedIndexChanged += changed;

            //fill combo
            using (HesabdariDBDataContext db = GetDb())
            {
                // ToList runs the query while the data context from the using block is still open;
                // the combos are bound only to the materialized list, not to the query.
                var _Forms = new ReportGeneratorBll(UserStatic.CurrentUser).GetAllView((ALSARIA.Enums.ReportType)ReportGenerator_BLL.ReportGeneratorBll.reportType.FactorForosh, db).ToList();
                // An entry with ID -1 and an empty Title is put at index 0 so each template combo
                // offers an empty first choice.
                _Forms.Insert(0, new ALSARIA.EntityView.AttachmentView() { ID = -1, Title = "" });
                // Each combo gets its own copy from ToList. If one list object were shared as
                // DataSource on the same form, the combos would share a binding position, and
                // choosing a template in one would change the others.
                this.cmbPattern.DataSource = _Forms.ToList();
                this.cmbPattern2.DataSource = _Forms.ToList();
                this.cPattern1.DataSource = _Forms.ToList();
            }
        }

        /// <summary>
        /// Shared handler for the organization dropdown events; it ignores sender and arguments and
        /// only raises the base Changed flag.
        /// </summary>
        private void changed(object sender, EventArgs e)
        {
            base.Changed = true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Order matters: the empty check comes before the length check, and the length check
        /// guards the Substring call below, which would throw on text shorter than two characters.
        /// Each failure returns at once, so only one message is shown per call.
        /// </summary>
        private Boolean CheckLogChange()
        {
            if (this.sCheckBox2.Checked)
            {
                // Only a truly empty text is caught here; whitespace-only text passes this check
                // and fails the next one, because trimming leaves length 0.
                if (tbNationalCode.Text == "")
                {
                    this.tabMain.SelectedTab = tabPageLog;
                    OkErrorMessage.ShowMessage("کد ملی فعال سازی ارسال لاگ مشخص نشده است");
                    this.tbNationalCode.Focus();
                    return false;
                }
                // Length is measured after trimming. For example, "11234567890" has 11 characters
                // and passes, while a 10-character code is rejected.
                if (this.tbNationalCode.Text.Trim().Length != 11)
                {
                    this.tabMain.SelectedTab = tabPageLog;
                    OkErrorMessage.ShowMessage("طول کد ملی باید 11 رقم باشد");
                    this.tbNationalCode.Focus();
                    return false;
                }
                // The first two characters must be "11": "11234567890" passes, while "10234567890"
                // fails. The length check above ensures the text has at least two characters here.
                if (this.tbNationalCode.Text.Trim().Substring(0, 2) != "11")
                {
                    this.tabMain.SelectedTab = tabPageLog;
                    OkErrorMessage.ShowMessage("کد وارد شده فاقد اعتبار می باشد");
                    this.tbNationalCode.Focus();
                    return false;
                }
                // The sales-invoice detail account counts as chosen only when Types.ToInt of its
                // SelectedValue is greater than zero; zero or a negative value is rejected.
                if (!(Types.ToInt(this.cmbTafsiliFactor.SelectedValue) > 0))
                {
                    this.tabMain.SelectedTab = tabPageLog;
                    OkErrorMessage.ShowMessage("تفضیل فاکتور فروش برای عملیات ارسال LOG تعریف نگردیده است");
                    this.cmbTafsiliFactor.Focus();
                    return false;
                }
                // Same rule for the returns detail account: its selected value must convert to a
                // positive number, or the user is sent back to cmbTafsiliReturn.
                if (!(Types.ToInt(this.cmbTafsiliReturn.SelectedValue) > 0))
                {
                    this.tabMain.SelectedTab = tabPageLog;
                    OkErrorMessage.ShowMessage("تفضیل فاکتورمرجوعی برای عملیات ارسال LOG تعریف نگردیده است");
                    this.cmbTafsiliReturn.Focus();
                    return false;
                }
            }

            // Reached either when log sending is unticked, so no field is checked, or when all
            // five checks above have passed.
            return true;
        }
        #endregion
    }
}
