/*
 * Shows a per-user settings page for the purchase-return form: a combo box choosing one of five
 * fixed options and a grid of checkboxes. The Load handler reads each named setting for the
 * current user and this form from the settings store and pushes it into its control. SaveSettings
 * writes the same names back from the same controls, sharing one data context for all writes.
 * Checkbox states travel as the strings "True" and "False", and the combo travels as its selected
 * index. Every change handler wired in InitializeComponent only sets Changed, so the save and load
 * pairs are the whole contract.
 */
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;

namespace ALSARIA.Base.SettingManagement.uc
{
    public partial class ucKalaItemAddBargashAzKharid : ucBase
    {
        #region Vars and Properties

        /// <summary>
        /// Form key shared by every save and load call; a setting written under one value of it is
        /// not found by a lookup that passes another.
        /// </summary>
        string FORM_NAME;
        AnbarBll _AnbarBll;
        #endregion

        #region Constructor

        public ucKalaItemAddBargashAzKharid()
        {
            InitializeComponent();

            // Read after InitializeComponent so it holds the control's Text at construction; later
            // edits to Text do not move the key.
            FORM_NAME = this.Text;
            _AnbarBll = new AnbarBll(UserStatic.CurrentUser);
           
        }
        #endregion

        #region Overrides and Events

        /// <summary>
        /// Writes every setting of this page in a fixed order and always reports true; an exception
        /// from a write leaves the rest unwritten and escapes to the caller.
        /// </summary>
        public override bool SaveSettings()
        {
            SettingStatic ss = new SettingStatic();

            // One data context serves all the writes and is disposed when the block ends, so
            // SaveSetting must not keep it past its call.
            using (HesabdariDBDataContext db = GetDb())
            {            
                // Stores the combo's SelectedIndex as text, for example "2" for the third item or
                // "-1" when nothing is selected. This setting and the next use group
                // BargashtAzKharid with tag GeneralTab, while the rest use FormSetting with
                // FormSettingTab.
                ss.SaveSetting(new Setting()      
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FORM_NAME,
                    Name = "NameAmelBargasht",
                    Gorooh = "BargashtAzKharid",
                    IsPublic = false,
                    Tag = "GeneralTab",
                    Value = cboNameAmelBargashtAzKharid.SelectedIndex.ToString()
                }, db);
             
                
                    // The setting name and the checkbox it is read from are paired here and
                    // mirrored in the Load handler. The names do not always match the control, so
                    // keep the pairing identical on both sides when renaming or moving a checkbox.
                    ss.SaveSetting(new Setting()
                    {
                        Kar_ID = UserStatic.CurrentUser.ID,
                        FormName = FORM_NAME,
                        Name = "LockCollectAndTransfer",
                        Gorooh = "BargashtAzKharid",
                        IsPublic = false,
                        Tag = "GeneralTab",
                        Value = (chkShowColCashGetAzKharid.Checked) ? "True" : "False"
                    }, db);

                

                // From here on the group is FormSetting; the Load handler passes the same group,
                // and a mismatch there makes the lookup return null.
                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FORM_NAME,
                    Name = "LockBargashtNo",
                    Gorooh = "FormSetting",
                    IsPublic = false,
                    Tag = "FormSettingTab",
                    Value = (chkLockBargashtNo.Checked) ? "True" : "False"
                }, db);

                // Stores chkShowColCollectedAzKharid under the name LockBargashtDate, and the Load
                // handler reads that name back into the same checkbox.
                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FORM_NAME,
                    Name = "LockBargashtDate",
                    Gorooh = "FormSetting",
                    IsPublic = false,
                    Tag = "FormSettingTab",
                    Value = (chkShowColCollectedAzKharid.Checked) ? "True" : "False"
                }, db);

               

                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FORM_NAME,
                    Name = "ShowColCollectedAzKharid",
                    Gorooh = "FormSetting",
                    IsPublic = false,
                    Tag = "FormSettingTab",
                    Value = (chkLockBargashtCode.Checked) ? "True" : "False"
                }, db);

                

                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FORM_NAME,
                    Name = "ShowColTransferAzKharid",
                    Gorooh = "FormSetting",
                    IsPublic = false,
                    Tag = "FormSettingTab",
                    Value = (chkLockBargashtDate).Checked ? "True" : "False"
                }, db);

              
                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FORM_NAME,
                    Name = "ShowColBargashtCode",
                    Gorooh = "FormSetting",
                    IsPublic = false,
                    Tag = "FormSettingTab",
                    Value = (chkShowColTransfer.Checked) ? "True" : "False"
                }, db);
                

                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FORM_NAME,
                    Name = "LockColBargashtCode",
                    Gorooh = "FormSetting",
                    IsPublic = false,
                    Tag = "FormSettingTab",
                    Value = (ckShowColCollectAzKharid).Checked ? "True" : "False"
                }, db);

                
                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FORM_NAME,
                    Name = "ShowColFactorNoAzKharid",
                    Gorooh = "FormSetting",
                    IsPublic = false,
                    Tag = "FormSettingTab",
                    Value = (chkShowBargashtCode).Checked ? "True" : "False"
                }, db);

            
                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FORM_NAME,
                    Name = "ShowColFactorDateAzKharid",
                    Gorooh = "FormSetting",
                    IsPublic = false,
                    Tag = "FormSettingTab",
                    Value = (chkShowColFactorDateAzKharid).Checked ? "True" : "False"
                }, db);

            
                

                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FORM_NAME,
                    Name = "ShowColTafsiliAzKharid",
                    Gorooh = "FormSetting",
                    IsPublic = false,
                    Tag = "FormSettingTab",
                    Value = (chkShowColTafsiliAzKharid).Checked ? "True" : "False"
                }, db);


                
                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FORM_NAME,
                    Name = "ShowColHozoorOrGheyab",
                    Gorooh = "FormSetting",
                    IsPublic = false,
                    Tag = "FormSettingTab",
                    Value =(chkShowColFactorNoAzKharid).Checked ? "True" : "False",
                }, db);

               

                ss.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = FORM_NAME,
                    Name = "ShowColIsVisitorPrinted",
                    Gorooh = "FormSetting",
                    IsPublic = false,
                    Tag = "FormSettingTab",
                    Value = (chkShowColIsVisitorPrinted).Checked ? "True" : "False"
                }, db);
            }
            // No failure path returns false; errors surface only as exceptions from the writes
            // above.
            return true;
        }
        /// <summary>
        /// Attached to several checkboxes' CheckedChanged events; any toggle marks the page as
        /// changed.
        /// </summary>
        private void Basechck_CheckedChanged(object sender, System.EventArgs e)
        {
            Changed = true;
        }
        private void Basecbo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Changed = true;
        }
        /// <summary>
        /// This handler and the other CBO-named ones below are attached to checkboxes'
        /// CheckedChanged events in InitializeComponent, not to combo boxes, and do the same as
        /// Basechck_CheckedChanged.
        /// </summary>
        private void WarehouseCBO_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Changed = true;

        }
        private void CustomerTypeCBO_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Changed = true;

        }
        private void SaleTypeCBO_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Changed = true;

        }
        private void SalerCBO_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Changed = true;

        }
        private void CashOrDebitCBO_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Changed = true;

        }
        /// <summary>
        /// Fills the controls from stored settings with one data context, using the same name, form
        /// key and group as SaveSettings for each control.
        /// </summary>
        private void ucKalaItemAddBargashAzKharid_Load(object sender, System.EventArgs e)
        {
            SettingStatic ss=new SettingStatic();
            using (HesabdariDBDataContext db = GetDb())
            {
                // A null result means nothing is stored, and the control keeps its designer
                // default: unchecked, or SelectedIndex -1 for the combo, which the designer never
                // sets.
                Setting s = ss.GetUserSetting( "NameAmelBargasht", FORM_NAME, "BargashtAzKharid", db);
                if (s != null)
                {
                    // The combo has five items, so a stored index must be -1 to 4. WinForms throws
                    // ArgumentOutOfRangeException for any other value, and that aborts the rest of
                    // this handler.
                    cboNameAmelBargashtAzKharid.SelectedIndex = Types.ToInt(s.Value);
                }
                s = ss.GetUserSetting("LockCollectAndTransfer", FORM_NAME, "BargashtAzKharid", db);
                if (s != null)
                {
                    // Only the exact string "True" checks the box, which is what SaveSettings
                    // writes; any other text, such as "true", leaves it unchecked.
                    chkShowColCashGetAzKharid.Checked = (s.Value == "True");
                }

                // Assigning Checked raises the CheckedChanged handlers already wired in
                // InitializeComponent. Whenever a stored value differs from the current state,
                // Changed becomes true during loading.
                s = ss.GetUserSetting("LockBargashtNo", FORM_NAME, "FormSetting", db);
                if (s != null)
                {
                    chkLockBargashtNo.Checked = (s.Value == "True");
                }

                // Reads LockBargashtDate into chkShowColCollectedAzKharid, mirroring the pairing
                // used by SaveSettings.
                s = ss.GetUserSetting("LockBargashtDate", FORM_NAME, "FormSetting", db);
                if (s != null)
                {
                    chkShowColCollectedAzKharid.Checked = (s.Value == "True");
                }

                s = ss.GetUserSetting("ShowColCollectedAzKharid", FORM_NAME, "FormSetting", db);
                if (s != null)
                {
                    chkLockBargashtCode.Checked = (s.Value == "True");
                }

                s = ss.GetUserSetting("ShowColTransferAzKharid", FORM_NAME, "FormSetting", db);
                if (s != null)
                {
                    chkLockBargashtDate.Checked = (s.Value == "True");
                }

                s = ss.GetUserSetting("ShowColBargashtCode", FORM_NAME, "FormSetting", db);
                if (s != null)
                {
                    chkShowColTransfer.Checked = (s.Value == "True");
                }

                s = ss.GetUserSetting("LockColBargashtCode", FORM_NAME, "FormSetting", db);
                if (s != null)
                {
                    ckShowColCollectAzKharid.Checked = (s.Value == "True");
                }

                s = ss.GetUserSetting("ShowColFactorNoAzKharid", FORM_NAME, "FormSetting", db);
                if (s != null)
                {
                    chkShowBargashtCode.Checked = (s.Value == "True");
                }

                s = ss.GetUserSetting("ShowColFactorDateAzKharid", FORM_NAME, "FormSetting", db);
                if (s != null)
                {
                    chkShowColFactorDateAzKharid.Checked = (s.Value == "True");
                }

                s = ss.GetUserSetting("ShowColTafsiliAzKharid", FORM_NAME, "FormSetting", db);
                if (s != null)
                {
                    chkShowColTafsiliAzKharid.Checked = (s.Value == "True");
                }

                s = ss.GetUserSetting("ShowColHozoorOrGheyab", FORM_NAME, "FormSetting", db);
                if (s != null)
                {
                    chkShowColFactorNoAzKharid.Checked = (s.Value == "True");
                }

                s = ss.GetUserSetting("ShowColIsVisitorPrinted", FORM_NAME, "FormSetting", db);
                if (s != null)
                {
                    chkShowColIsVisitorPrinted.Checked = (s.Value == "True");
                }
                
            }
        }
        private void locked_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Wired to two checkboxes, the factor-date and tafsili ones; it only marks the page as
        /// changed.
        /// </summary>
        private void factorSearchChanged(object sender, System.EventArgs e)
        {
            Changed = true;
        }
        /// <summary>
        /// The only handler wired to the combo box's SelectedIndexChanged event.
        /// </summary>
        private void DateCbo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Changed = true;
        }
        /// <summary>
        /// Despite its name, it is wired to chkShowColIsVisitorPrinted's CheckedChanged event.
        /// </summary>
        private void BasedatePickerOnValueChanged(object sender, System.EventArgs e)
        {
            Changed = true;

        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKalaItemAddBargashAzKharid));
            this.pnl = new System.Windows.Forms.Panel();
            this.lblNameAmel = new System.Windows.Forms.Label();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.lblKalaItem = new System.Windows.Forms.Label();
            this.txtKalaItem = new ALSARIA.Controls.sTextBox();
            this.btnKalaItemSearch = new ALSARIA.Controls.sButton();
            this.lblGrpPrint = new System.Windows.Forms.Label();
            this.tabMain = new ALSARIA.Controls.sTabPage();
            this.tbGeneral = new System.Windows.Forms.TabPage();
            this.tlGeneralTab = new System.Windows.Forms.TableLayoutPanel();
            this.chkLockBargashtNo = new ALSARIA.Controls.sCheckBox();
            this.chkLockBargashtDate = new ALSARIA.Controls.sCheckBox();
            this.chkShowColCollectedAzKharid = new ALSARIA.Controls.sCheckBox();
            this.chkShowColTransfer = new ALSARIA.Controls.sCheckBox();
            this.chkLockBargashtCode = new ALSARIA.Controls.sCheckBox();
            this.chkShowBargashtCode = new ALSARIA.Controls.sCheckBox();
            this.chkShowColFactorDateAzKharid = new ALSARIA.Controls.sCheckBox();
            this.chkShowColTafsiliAzKharid = new ALSARIA.Controls.sCheckBox();
            this.chkShowColFactorNoAzKharid = new ALSARIA.Controls.sCheckBox();
            this.lblNoeSanad = new System.Windows.Forms.Label();
            this.cboNameAmelBargashtAzKharid = new ALSARIA.Controls.sComboBox();
            this.ckShowColCollectAzKharid = new ALSARIA.Controls.sCheckBox();
            this.chkShowColCashGetAzKharid = new ALSARIA.Controls.sCheckBox();
            this.chkShowColIsVisitorPrinted = new ALSARIA.Controls.sCheckBox();
            this.pnl.SuspendLayout();
            this.tlp.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.tlGeneralTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl.BackgroundImage")));
            this.pnl.Controls.Add(this.lblNameAmel);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(659, 40);
            this.pnl.TabIndex = 4;
            // 
            // lblNameAmel
            // 
            this.lblNameAmel.BackColor = System.Drawing.Color.Transparent;
            this.lblNameAmel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNameAmel.Font = new System.Drawing.Font("XB Zar", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblNameAmel.Location = new System.Drawing.Point(0, 0);
            this.lblNameAmel.Name = "lblNameAmel";
            this.lblNameAmel.Size = new System.Drawing.Size(659, 40);
            this.lblNameAmel.TabIndex = 0;
            this.lblNameAmel.Text = "تنظیمات فرم“برگشت”";
            this.lblNameAmel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp.Controls.Add(this.tableLayoutPanel10, 1, 0);
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 1;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.Size = new System.Drawing.Size(200, 100);
            this.tlp.TabIndex = 0;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 3;
            this.tlp.SetColumnSpan(this.tableLayoutPanel10, 2);
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.Controls.Add(this.lblKalaItem, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.txtKalaItem, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.btnKalaItemSearch, 1, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(200, 0);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(611, 100);
            this.tableLayoutPanel10.TabIndex = 3;
            // 
            // lblKalaItem
            // 
            this.lblKalaItem.AutoEllipsis = true;
            this.lblKalaItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKalaItem.Font = new System.Drawing.Font("XB Zar", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblKalaItem.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblKalaItem.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblKalaItem.Location = new System.Drawing.Point(173, 0);
            this.lblKalaItem.Name = "lblKalaItem";
            this.lblKalaItem.Size = new System.Drawing.Size(435, 100);
            this.lblKalaItem.TabIndex = 2;
            this.lblKalaItem.Tag = "NotZero";
            this.lblKalaItem.Text = "قطعه کالا";
            this.lblKalaItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKalaItem
            // 
            this.txtKalaItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKalaItem.Font = new System.Drawing.Font("XB Zar", 11.25F);
            this.txtKalaItem.HelpIndex = null;
            this.txtKalaItem.Location = new System.Drawing.Point(3, 3);
            this.txtKalaItem.MaxLength = 10;
            this.txtKalaItem.Multiline = true;
            this.txtKalaItem.Name = "txtKalaItem";
            this.txtKalaItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKalaItem.Size = new System.Drawing.Size(114, 26);
            this.txtKalaItem.TabIndex = 0;
            this.txtKalaItem.Tag = "Money";
            this.txtKalaItem.Text = "True";
            this.txtKalaItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKalaItem.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            this.txtKalaItem.WaterMark = "قطعه کالا";
            // 
            // btnKalaItemSearch
            // 
            this.btnKalaItemSearch.Font = new System.Drawing.Font("XB Zar", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnKalaItemSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnKalaItemSearch.Image")));
            this.btnKalaItemSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKalaItemSearch.Location = new System.Drawing.Point(123, 3);
            this.btnKalaItemSearch.Name = "btnKalaItemSearch";
            this.btnKalaItemSearch.Size = new System.Drawing.Size(44, 26);
            this.btnKalaItemSearch.TabIndex = 1;
            this.btnKalaItemSearch.TabStop = false;
            this.btnKalaItemSearch.Text = "...";
            this.btnKalaItemSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKalaItemSearch.ThemeIconID = null;
            this.btnKalaItemSearch.UseVisualStyleBackColor = true;
            // 
            // lblGrpPrint
            // 
            this.lblGrpPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGrpPrint.Font = new System.Drawing.Font("XB Zar", 11.25F);
            this.lblGrpPrint.Location = new System.Drawing.Point(-3, 0);
            this.lblGrpPrint.Name = "lblGrpPrint";
            this.lblGrpPrint.Size = new System.Drawing.Size(194, 34);
            this.lblGrpPrint.TabIndex = 4;
            this.lblGrpPrint.Tag = "";
            this.lblGrpPrint.Text = "حالت نمایش:";
            this.lblGrpPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tbGeneral);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 40);
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(659, 460);
            this.tabMain.TabIndex = 5;
            // 
            // tbGeneral
            // 
            this.tbGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tbGeneral.Controls.Add(this.tlGeneralTab);
            this.tbGeneral.Location = new System.Drawing.Point(4, 23);
            this.tbGeneral.Name = "tbGeneral";
            this.tbGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tbGeneral.Size = new System.Drawing.Size(651, 433);
            this.tbGeneral.TabIndex = 0;
            this.tbGeneral.Text = "عمومی";
            // 
            // tlGeneralTab
            // 
            this.tlGeneralTab.ColumnCount = 3;
            this.tlGeneralTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlGeneralTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlGeneralTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGeneralTab.Controls.Add(this.chkLockBargashtNo, 0, 2);
            this.tlGeneralTab.Controls.Add(this.chkLockBargashtDate, 0, 3);
            this.tlGeneralTab.Controls.Add(this.chkShowColCollectedAzKharid, 1, 2);
            this.tlGeneralTab.Controls.Add(this.chkShowColTransfer, 1, 3);
            this.tlGeneralTab.Controls.Add(this.chkLockBargashtCode, 2, 2);
            this.tlGeneralTab.Controls.Add(this.chkShowBargashtCode, 0, 1);
            this.tlGeneralTab.Controls.Add(this.chkShowColFactorDateAzKharid, 1, 1);
            this.tlGeneralTab.Controls.Add(this.chkShowColTafsiliAzKharid, 2, 1);
            this.tlGeneralTab.Controls.Add(this.chkShowColFactorNoAzKharid, 2, 0);
            this.tlGeneralTab.Controls.Add(this.lblNoeSanad, 0, 5);
            this.tlGeneralTab.Controls.Add(this.cboNameAmelBargashtAzKharid, 1, 5);
            this.tlGeneralTab.Controls.Add(this.ckShowColCollectAzKharid, 1, 0);
            this.tlGeneralTab.Controls.Add(this.chkShowColCashGetAzKharid, 0, 0);
            this.tlGeneralTab.Controls.Add(this.chkShowColIsVisitorPrinted, 2, 3);
            this.tlGeneralTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGeneralTab.Location = new System.Drawing.Point(3, 3);
            this.tlGeneralTab.Name = "tlGeneralTab";
            this.tlGeneralTab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlGeneralTab.RowCount = 8;
            this.tlGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlGeneralTab.Size = new System.Drawing.Size(645, 427);
            this.tlGeneralTab.TabIndex = 6;
            // 
            // chkLockBargashtNo
            // 
            this.chkLockBargashtNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLockBargashtNo.Location = new System.Drawing.Point(448, 67);
            this.chkLockBargashtNo.Name = "chkLockBargashtNo";
            this.chkLockBargashtNo.Size = new System.Drawing.Size(194, 26);
            this.chkLockBargashtNo.TabIndex = 45;
            this.chkLockBargashtNo.Text = "قفل شماره برگشت از خرید";
            this.chkLockBargashtNo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkLockBargashtNo.UseVisualStyleBackColor = true;
            this.chkLockBargashtNo.CheckedChanged += new System.EventHandler(this.Basechck_CheckedChanged);
            // 
            // chkLockBargashtDate
            // 
            this.chkLockBargashtDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLockBargashtDate.Location = new System.Drawing.Point(448, 99);
            this.chkLockBargashtDate.Name = "chkLockBargashtDate";
            this.chkLockBargashtDate.Size = new System.Drawing.Size(194, 26);
            this.chkLockBargashtDate.TabIndex = 41;
            this.chkLockBargashtDate.Text = "قفل تاریخ برگشت از خرید";
            this.chkLockBargashtDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkLockBargashtDate.UseVisualStyleBackColor = true;
            this.chkLockBargashtDate.CheckedChanged += new System.EventHandler(this.CustomerTypeCBO_SelectedIndexChanged);
            // 
            // chkShowColCollectedAzKharid
            // 
            this.chkShowColCollectedAzKharid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowColCollectedAzKharid.Location = new System.Drawing.Point(248, 67);
            this.chkShowColCollectedAzKharid.Name = "chkShowColCollectedAzKharid";
            this.chkShowColCollectedAzKharid.Size = new System.Drawing.Size(194, 26);
            this.chkShowColCollectedAzKharid.TabIndex = 42;
            this.chkShowColCollectedAzKharid.Text = "نمایش ستون جمع کل";
            this.chkShowColCollectedAzKharid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkShowColCollectedAzKharid.UseVisualStyleBackColor = true;
            this.chkShowColCollectedAzKharid.CheckedChanged += new System.EventHandler(this.Basecbo_SelectedIndexChanged);
            // 
            // chkShowColTransfer
            // 
            this.chkShowColTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowColTransfer.Location = new System.Drawing.Point(248, 99);
            this.chkShowColTransfer.Name = "chkShowColTransfer";
            this.chkShowColTransfer.Size = new System.Drawing.Size(194, 26);
            this.chkShowColTransfer.TabIndex = 40;
            this.chkShowColTransfer.Text = "نمایش ستون تخفیف";
            this.chkShowColTransfer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkShowColTransfer.UseVisualStyleBackColor = true;
            this.chkShowColTransfer.CheckedChanged += new System.EventHandler(this.SaleTypeCBO_SelectedIndexChanged);
            // 
            // chkLockBargashtCode
            // 
            this.chkLockBargashtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLockBargashtCode.Location = new System.Drawing.Point(3, 67);
            this.chkLockBargashtCode.Name = "chkLockBargashtCode";
            this.chkLockBargashtCode.Size = new System.Drawing.Size(239, 26);
            this.chkLockBargashtCode.TabIndex = 44;
            this.chkLockBargashtCode.Text = "قفل شماره آیتم";
            this.chkLockBargashtCode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkLockBargashtCode.UseVisualStyleBackColor = true;
            this.chkLockBargashtCode.CheckedChanged += new System.EventHandler(this.WarehouseCBO_SelectedIndexChanged);
            // 
            // chkShowBargashtCode
            // 
            this.chkShowBargashtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowBargashtCode.Location = new System.Drawing.Point(448, 35);
            this.chkShowBargashtCode.Name = "chkShowBargashtCode";
            this.chkShowBargashtCode.Size = new System.Drawing.Size(194, 26);
            this.chkShowBargashtCode.TabIndex = 48;
            this.chkShowBargashtCode.Text = "نمایش ستون شماره آیتم";
            this.chkShowBargashtCode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkShowBargashtCode.UseVisualStyleBackColor = true;
            this.chkShowBargashtCode.CheckedChanged += new System.EventHandler(this.CashOrDebitCBO_SelectedIndexChanged);
            // 
            // chkShowColFactorDateAzKharid
            // 
            this.chkShowColFactorDateAzKharid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowColFactorDateAzKharid.Location = new System.Drawing.Point(248, 35);
            this.chkShowColFactorDateAzKharid.Name = "chkShowColFactorDateAzKharid";
            this.chkShowColFactorDateAzKharid.Size = new System.Drawing.Size(194, 26);
            this.chkShowColFactorDateAzKharid.TabIndex = 53;
            this.chkShowColFactorDateAzKharid.Text = "نمایش ستون تاریخ فاکتور";
            this.chkShowColFactorDateAzKharid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkShowColFactorDateAzKharid.UseVisualStyleBackColor = true;
            this.chkShowColFactorDateAzKharid.CheckedChanged += new System.EventHandler(this.factorSearchChanged);
            // 
            // chkShowColTafsiliAzKharid
            // 
            this.chkShowColTafsiliAzKharid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowColTafsiliAzKharid.Location = new System.Drawing.Point(3, 35);
            this.chkShowColTafsiliAzKharid.Name = "chkShowColTafsiliAzKharid";
            this.chkShowColTafsiliAzKharid.Size = new System.Drawing.Size(239, 26);
            this.chkShowColTafsiliAzKharid.TabIndex = 53;
            this.chkShowColTafsiliAzKharid.Text = "نمایش ستون کد مشتری";
            this.chkShowColTafsiliAzKharid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkShowColTafsiliAzKharid.UseVisualStyleBackColor = true;
            this.chkShowColTafsiliAzKharid.CheckedChanged += new System.EventHandler(this.factorSearchChanged);
            // 
            // chkShowColFactorNoAzKharid
            // 
            this.chkShowColFactorNoAzKharid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowColFactorNoAzKharid.Location = new System.Drawing.Point(3, 3);
            this.chkShowColFactorNoAzKharid.Name = "chkShowColFactorNoAzKharid";
            this.chkShowColFactorNoAzKharid.Size = new System.Drawing.Size(239, 26);
            this.chkShowColFactorNoAzKharid.TabIndex = 54;
            this.chkShowColFactorNoAzKharid.Text = "نمایش ستون شماره فاکتور";
            this.chkShowColFactorNoAzKharid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkShowColFactorNoAzKharid.UseVisualStyleBackColor = true;
            this.chkShowColFactorNoAzKharid.CheckedChanged += new System.EventHandler(this.Basechck_CheckedChanged);
            // 
            // lblNoeSanad
            // 
            this.lblNoeSanad.Font = new System.Drawing.Font("XB Zar", 11.25F);
            this.lblNoeSanad.Location = new System.Drawing.Point(448, 160);
            this.lblNoeSanad.Name = "lblNoeSanad";
            this.lblNoeSanad.Size = new System.Drawing.Size(194, 32);
            this.lblNoeSanad.TabIndex = 51;
            this.lblNoeSanad.Tag = "";
            this.lblNoeSanad.Text = "نوع حسابداری:";
            this.lblNoeSanad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboNameAmelBargashtAzKharid
            // 
            this.cboNameAmelBargashtAzKharid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboNameAmelBargashtAzKharid.DisplayMember = "Name";
            this.cboNameAmelBargashtAzKharid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNameAmelBargashtAzKharid.Font = new System.Drawing.Font("XB Zar", 11.25F);
            this.cboNameAmelBargashtAzKharid.FormattingEnabled = true;
            this.cboNameAmelBargashtAzKharid.Items.AddRange(new object[] {
            "صدور فاکتور فروش",
            "ایجاد قطعه کالا",
            "صدور فاکتور صفحه خرید فاکتور",
            "ویرایش فاکتور",
            "انتخاب از مشتری"});
            this.cboNameAmelBargashtAzKharid.Location = new System.Drawing.Point(248, 163);
            this.cboNameAmelBargashtAzKharid.Name = "cboNameAmelBargashtAzKharid";
            this.cboNameAmelBargashtAzKharid.Size = new System.Drawing.Size(194, 26);
            this.cboNameAmelBargashtAzKharid.TabIndex = 50;
            this.cboNameAmelBargashtAzKharid.Tag = "True";
            this.cboNameAmelBargashtAzKharid.SelectedIndexChanged += new System.EventHandler(this.DateCbo_SelectedIndexChanged);
            // 
            // ckShowColCollectAzKharid
            // 
            this.ckShowColCollectAzKharid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckShowColCollectAzKharid.Location = new System.Drawing.Point(248, 3);
            this.ckShowColCollectAzKharid.Name = "ckShowColCollectAzKharid";
            this.ckShowColCollectAzKharid.Size = new System.Drawing.Size(194, 26);
            this.ckShowColCollectAzKharid.TabIndex = 43;
            this.ckShowColCollectAzKharid.Text = "نمایش ستون نقدی";
            this.ckShowColCollectAzKharid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ckShowColCollectAzKharid.UseVisualStyleBackColor = true;
            this.ckShowColCollectAzKharid.CheckedChanged += new System.EventHandler(this.SalerCBO_SelectedIndexChanged);
            // 
            // chkShowColCashGetAzKharid
            // 
            this.chkShowColCashGetAzKharid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowColCashGetAzKharid.Location = new System.Drawing.Point(448, 3);
            this.chkShowColCashGetAzKharid.Name = "chkShowColCashGetAzKharid";
            this.chkShowColCashGetAzKharid.Size = new System.Drawing.Size(194, 26);
            this.chkShowColCashGetAzKharid.TabIndex = 41;
            this.chkShowColCashGetAzKharid.Text = "نمایش ستون نقدی دریافتی";
            this.chkShowColCashGetAzKharid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkShowColCashGetAzKharid.UseVisualStyleBackColor = true;
            this.chkShowColCashGetAzKharid.CheckedChanged += new System.EventHandler(this.CustomerTypeCBO_SelectedIndexChanged);
            // 
            // chkShowColIsVisitorPrinted
            // 
            this.chkShowColIsVisitorPrinted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowColIsVisitorPrinted.Location = new System.Drawing.Point(3, 99);
            this.chkShowColIsVisitorPrinted.Name = "chkShowColIsVisitorPrinted";
            this.chkShowColIsVisitorPrinted.Size = new System.Drawing.Size(239, 26);
            this.chkShowColIsVisitorPrinted.TabIndex = 67;
            this.chkShowColIsVisitorPrinted.Tag = "";
            this.chkShowColIsVisitorPrinted.Text = "نمایش ستون چاپ ویزیتوری";
            this.chkShowColIsVisitorPrinted.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkShowColIsVisitorPrinted.UseVisualStyleBackColor = true;
            this.chkShowColIsVisitorPrinted.CheckedChanged += new System.EventHandler(this.BasedatePickerOnValueChanged);
            // 
            // ucKalaItemAddBargashAzKharid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.pnl);
            this.Name = "ucKalaItemAddBargashAzKharid";
            this.Size = new System.Drawing.Size(659, 500);
            this.Load += new System.EventHandler(this.ucKalaItemAddBargashAzKharid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.locked_KeyDown);
            this.pnl.ResumeLayout(false);
            this.tlp.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tbGeneral.ResumeLayout(false);
            this.tlGeneralTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Fields

        /// <summary>
        /// Designer container that Dispose releases; it stays null unless components needing it are
        /// added.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        #endregion

        #region Diposer

        /// <summary>
        /// Disposes the designer container only on an explicit dispose. The base call then releases
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private System.Windows.Forms.Panel pnl;
        private System.Windows.Forms.Label lblNameAmel;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label lblKalaItem;
        private sTextBox txtKalaItem;
        private sButton btnKalaItemSearch;
        private System.Windows.Forms.Label lblGrpPrint;
        private sTabPage tabMain;
        private System.Windows.Forms.TabPage tbGeneral;
        private System.Windows.Forms.TableLayoutPanel tlGeneralTab;
        /// <summary>
        /// The checkboxes sit in tlGeneralTab at the cells given in InitializeComponent; their
        /// field names do not always match the setting name they are saved under.
        /// </summary>
        private sCheckBox chkLockBargashtNo;
        private sCheckBox chkLockBargashtDate;
        private sCheckBox chkShowColCollectedAzKharid;
        private sCheckBox chkShowColTransfer;
        private sCheckBox chkLockBargashtCode;
        private sCheckBox chkShowBargashtCode;
        private sCheckBox chkShowColFactorDateAzKharid;
        private sCheckBox chkShowColTafsiliAzKharid;
        private sCheckBox chkShowColFactorNoAzKharid;
        private System.Windows.Forms.Label lblNoeSanad;
        /// <summary>
        /// Drop-down list with five fixed items; its SelectedIndex is what is persisted, so
        /// reordering or inserting items changes what a stored index selects.
        /// </summary>
        private sComboBox cboNameAmelBargashtAzKharid;
        private sCheckBox ckShowColCollectAzKharid;
        private sCheckBox chkShowColCashGetAzKharid;
        private sCheckBox chkShowColIsVisitorPrinted;
    }
}
