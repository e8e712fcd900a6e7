using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Base.SettingManagement.uc{partial class ucTaxDetailAdd {
/// <summary> 
/// Required designer variable.
/// </summary>
private System.ComponentModel.IContainer components = null;

/// <summary> 
/// Clean up any resources being used.
/// </summary>
/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
protected override void Dispose(bool disposing) {
if (disposing && (components != null))
{components.Dispose();}
base.Dispose(disposing);}

#region Component Designer generated code

/// <summary> 
/// Required method for Designer support - do not modify 
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent() {
tlpMain = new System.Windows.Forms.TableLayoutPanel();
grpFollowUpAccounts = new System.Windows.Forms.GroupBox();
tlpFollowUpAccounts = new System.Windows.Forms.TableLayoutPanel();
chkDetectDetailDescription = new ALSARIA.Controls.sCheckBox();
chkDetectItemDescription = new ALSARIA.Controls.sCheckBox();
chkDetectHeaderDescription = new ALSARIA.Controls.sCheckBox();
grpDescriptions = new System.Windows.Forms.GroupBox();
tlpDescriptions = new System.Windows.Forms.TableLayoutPanel();
chkInitialRegistrationDeadline = new ALSARIA.Controls.sCheckBox();
chkAutoSuggestInvoiceItem = new ALSARIA.Controls.sCheckBox();
chkPencilTipAccounting = new ALSARIA.Controls.sCheckBox();
chkDuplicateAccountNumber = new ALSARIA.Controls.sCheckBox();
chkDebitCreditAccounts = new ALSARIA.Controls.sCheckBox();
grpReportDisplay = new System.Windows.Forms.GroupBox();
tlpReportDisplay = new System.Windows.Forms.TableLayoutPanel();
chkShowSubItemDetails = new ALSARIA.Controls.sCheckBox();
chkGroupByFollowUpAccounts = new ALSARIA.Controls.sCheckBox();
chkGroupRightToLeft = new ALSARIA.Controls.sCheckBox();
chkShowCodeBesideDetail = new ALSARIA.Controls.sCheckBox();
chkShowDebitCredit = new ALSARIA.Controls.sCheckBox();
chkShowFollowUpMarker = new ALSARIA.Controls.sCheckBox();
grpDetailPermissions = new System.Windows.Forms.GroupBox();
tlpDetailPermissions = new System.Windows.Forms.TableLayoutPanel();
chkCreateDetailRules = new ALSARIA.Controls.sCheckBox();
chkEditDetailRules = new ALSARIA.Controls.sCheckBox();
chkDeleteDetailRules = new ALSARIA.Controls.sCheckBox();
grpDetailAccountPermissions = new System.Windows.Forms.GroupBox();
tlpDetailAccountPermissions = new System.Windows.Forms.TableLayoutPanel();
chkCreateDetailAccountRules = new ALSARIA.Controls.sCheckBox();
chkEditDetailAccountRules = new ALSARIA.Controls.sCheckBox();
chkDeleteDetailAccountRules = new ALSARIA.Controls.sCheckBox();
grpDefaultValues = new System.Windows.Forms.GroupBox();
tlpDefaultValues = new System.Windows.Forms.TableLayoutPanel();
chkCreateOrUpdateDefaults = new ALSARIA.Controls.sCheckBox();
chkResetDefaultDetail = new ALSARIA.Controls.sCheckBox();
grpGeneral = new System.Windows.Forms.GroupBox();
tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
chkOpenDefaultDetailFirst = new ALSARIA.Controls.sCheckBox();
chkTwoDigitDetailSelection = new ALSARIA.Controls.sCheckBox();
pnlTop = new System.Windows.Forms.Panel();
lblTitle = new System.Windows.Forms.Label();
sPanelTop1 = new ALSARIA.Controls.sPanelTop();
tabMain = new ALSARIA.Controls.sTabPage();
tpDetailSpecs = new System.Windows.Forms.TabPage();
tpDetailSettings = new System.Windows.Forms.TabPage();
tlpSettings = new System.Windows.Forms.TableLayoutPanel();
tlpMain.SuspendLayout();
grpFollowUpAccounts.SuspendLayout();
tlpFollowUpAccounts.SuspendLayout();
grpDescriptions.SuspendLayout();
tlpDescriptions.SuspendLayout();
grpReportDisplay.SuspendLayout();
tlpReportDisplay.SuspendLayout();
grpDetailPermissions.SuspendLayout();
tlpDetailPermissions.SuspendLayout();
grpDetailAccountPermissions.SuspendLayout();
tlpDetailAccountPermissions.SuspendLayout();
grpDefaultValues.SuspendLayout();
tlpDefaultValues.SuspendLayout();
grpGeneral.SuspendLayout();
tlpGeneral.SuspendLayout();
pnlTop.SuspendLayout();
tabMain.SuspendLayout();
tpDetailSpecs.SuspendLayout();
tpDetailSettings.SuspendLayout();
SuspendLayout();
// 
// tlpMain
// 
tlpMain.ColumnCount = 3;
tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
tlpMain.Controls.Add(grpFollowUpAccounts, 0, 6);
tlpMain.Controls.Add(grpDescriptions, 0, 0);
tlpMain.Controls.Add(grpReportDisplay, 0, 1);
tlpMain.Controls.Add(grpDetailPermissions, 0, 2);
tlpMain.Controls.Add(grpDetailAccountPermissions, 0, 3);
tlpMain.Controls.Add(grpDefaultValues, 0, 4);
tlpMain.Controls.Add(grpGeneral, 0, 5);
tlpMain.Dock = DockStyle.Fill;
tlpMain.Location = new Point(3, 3);
tlpMain.Name = "tlpMain";
tlpMain.RowCount = 8;
tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 93F));
tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 93F));
tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
tlpMain.Size = new Size(708, 528);
tlpMain.TabIndex = 0;
// 
// grpFollowUpAccounts
// 
tlpMain.SetColumnSpan(grpFollowUpAccounts, 3);
grpFollowUpAccounts.Controls.Add(tlpFollowUpAccounts);
grpFollowUpAccounts.Dock = DockStyle.Fill;
grpFollowUpAccounts.Location = new Point(3, 429);
grpFollowUpAccounts.Name = "grpFollowUpAccounts";
grpFollowUpAccounts.Size = new Size(702, 54);
grpFollowUpAccounts.TabIndex = 1;
grpFollowUpAccounts.TabStop = false;
grpFollowUpAccounts.Text = "حسابهای پیگیری";
// 
// tlpFollowUpAccounts
// 
tlpFollowUpAccounts.ColumnCount = 3;
tlpFollowUpAccounts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpFollowUpAccounts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpFollowUpAccounts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpFollowUpAccounts.Controls.Add(chkDetectDetailDescription, 0, 0);
tlpFollowUpAccounts.Controls.Add(chkDetectItemDescription, 1, 0);
tlpFollowUpAccounts.Controls.Add(chkDetectHeaderDescription, 2, 0);
tlpFollowUpAccounts.Dock = DockStyle.Fill;
tlpFollowUpAccounts.Location = new Point(3, 18);
tlpFollowUpAccounts.Name = "tlpFollowUpAccounts";
tlpFollowUpAccounts.RowCount = 5;
tlpFollowUpAccounts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpFollowUpAccounts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpFollowUpAccounts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpFollowUpAccounts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpFollowUpAccounts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
tlpFollowUpAccounts.Size = new Size(696, 33);
tlpFollowUpAccounts.TabIndex = 1;
// 
// chkDetectDetailDescription
// 
chkDetectDetailDescription.Dock = DockStyle.Fill;
chkDetectDetailDescription.Location = new Point(467, 3);
chkDetectDetailDescription.Name = "chkDetectDetailDescription";
chkDetectDetailDescription.Size = new Size(226, 26);
chkDetectDetailDescription.TabIndex = 39;
chkDetectDetailDescription.Tag = "101101";
chkDetectDetailDescription.Text = "شناسایی شرح تفضیل";
chkDetectDetailDescription.TextImageRelation = TextImageRelation.ImageBeforeText;
chkDetectDetailDescription.UseVisualStyleBackColor = true;
chkDetectDetailDescription.CheckedChanged += setting_CheckedChanged;
// 
// chkDetectItemDescription
// 
chkDetectItemDescription.Dock = DockStyle.Fill;
chkDetectItemDescription.Location = new Point(235, 3);
chkDetectItemDescription.Name = "chkDetectItemDescription";
chkDetectItemDescription.Size = new Size(226, 26);
chkDetectItemDescription.TabIndex = 39;
chkDetectItemDescription.Tag = "101101";
chkDetectItemDescription.Text = "شناسایی شرح آیتم";
chkDetectItemDescription.TextImageRelation = TextImageRelation.ImageBeforeText;
chkDetectItemDescription.UseVisualStyleBackColor = true;
chkDetectItemDescription.CheckedChanged += setting_CheckedChanged;
// 
// chkDetectHeaderDescription
// 
chkDetectHeaderDescription.Dock = DockStyle.Fill;
chkDetectHeaderDescription.Location = new Point(3, 3);
chkDetectHeaderDescription.Name = "chkDetectHeaderDescription";
chkDetectHeaderDescription.Size = new Size(226, 26);
chkDetectHeaderDescription.TabIndex = 39;
chkDetectHeaderDescription.Tag = "101101";
chkDetectHeaderDescription.Text = "شناسایی شرح سرشماره";
chkDetectHeaderDescription.TextImageRelation = TextImageRelation.ImageBeforeText;
chkDetectHeaderDescription.UseVisualStyleBackColor = true;
chkDetectHeaderDescription.CheckedChanged += setting_CheckedChanged;
// 
// grpDescriptions
// 
tlpMain.SetColumnSpan(grpDescriptions, 3);
grpDescriptions.Controls.Add(tlpDescriptions);
grpDescriptions.Dock = DockStyle.Fill;
grpDescriptions.Location = new Point(3, 3);
grpDescriptions.Name = "grpDescriptions";
grpDescriptions.Size = new Size(702, 87);
grpDescriptions.TabIndex = 1;
grpDescriptions.TabStop = false;
grpDescriptions.Text = "توضیحات";
// 
// tlpDescriptions
// 
tlpDescriptions.ColumnCount = 3;
tlpDescriptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpDescriptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpDescriptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpDescriptions.Controls.Add(chkInitialRegistrationDeadline, 0, 0);
tlpDescriptions.Controls.Add(chkAutoSuggestInvoiceItem, 1, 0);
tlpDescriptions.Controls.Add(chkPencilTipAccounting, 2, 0);
tlpDescriptions.Controls.Add(chkDuplicateAccountNumber, 0, 1);
tlpDescriptions.Controls.Add(chkDebitCreditAccounts, 1, 1);
tlpDescriptions.Dock = DockStyle.Fill;
tlpDescriptions.Location = new Point(3, 18);
tlpDescriptions.Name = "tlpDescriptions";
tlpDescriptions.RowCount = 14;
tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDescriptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDescriptions.Size = new Size(696, 66);
tlpDescriptions.TabIndex = 1;
// 
// chkInitialRegistrationDeadline
// 
chkInitialRegistrationDeadline.Dock = DockStyle.Fill;
chkInitialRegistrationDeadline.Location = new Point(467, 3);
chkInitialRegistrationDeadline.Name = "chkInitialRegistrationDeadline";
chkInitialRegistrationDeadline.Size = new Size(226, 26);
chkInitialRegistrationDeadline.TabIndex = 39;
chkInitialRegistrationDeadline.Tag = "101101";
chkInitialRegistrationDeadline.Text = "مهلت ثبت اولیه بعد از صدور";
chkInitialRegistrationDeadline.TextImageRelation = TextImageRelation.ImageBeforeText;
chkInitialRegistrationDeadline.UseVisualStyleBackColor = true;
chkInitialRegistrationDeadline.CheckedChanged += setting_CheckedChanged;
// 
// chkAutoSuggestInvoiceItem
// 
chkAutoSuggestInvoiceItem.Dock = DockStyle.Fill;
chkAutoSuggestInvoiceItem.Location = new Point(235, 3);
chkAutoSuggestInvoiceItem.Name = "chkAutoSuggestInvoiceItem";
chkAutoSuggestInvoiceItem.Size = new Size(226, 26);
chkAutoSuggestInvoiceItem.TabIndex = 39;
chkAutoSuggestInvoiceItem.Tag = "101101";
chkAutoSuggestInvoiceItem.Text = "پیشنهاد خودکار آیتم صورتحساب";
chkAutoSuggestInvoiceItem.TextImageRelation = TextImageRelation.ImageBeforeText;
chkAutoSuggestInvoiceItem.UseVisualStyleBackColor = true;
chkAutoSuggestInvoiceItem.CheckedChanged += setting_CheckedChanged;
// 
// chkPencilTipAccounting
// 
chkPencilTipAccounting.Dock = DockStyle.Fill;
chkPencilTipAccounting.Location = new Point(3, 3);
chkPencilTipAccounting.Name = "chkPencilTipAccounting";
chkPencilTipAccounting.Size = new Size(226, 26);
chkPencilTipAccounting.TabIndex = 39;
chkPencilTipAccounting.Tag = "101101";
chkPencilTipAccounting.Text = "حسابداری نوک مدادی";
chkPencilTipAccounting.TextImageRelation = TextImageRelation.ImageBeforeText;
chkPencilTipAccounting.UseVisualStyleBackColor = true;
chkPencilTipAccounting.CheckedChanged += setting_CheckedChanged;
// 
// chkDuplicateAccountNumber
// 
chkDuplicateAccountNumber.Dock = DockStyle.Fill;
chkDuplicateAccountNumber.Location = new Point(467, 35);
chkDuplicateAccountNumber.Name = "chkDuplicateAccountNumber";
chkDuplicateAccountNumber.Size = new Size(226, 26);
chkDuplicateAccountNumber.TabIndex = 39;
chkDuplicateAccountNumber.Tag = "101101";
chkDuplicateAccountNumber.Text = "تکراری بودن شماره به حسابها";
chkDuplicateAccountNumber.TextImageRelation = TextImageRelation.ImageBeforeText;
chkDuplicateAccountNumber.UseVisualStyleBackColor = true;
chkDuplicateAccountNumber.CheckedChanged += setting_CheckedChanged;
// 
// chkDebitCreditAccounts
// 
chkDebitCreditAccounts.Dock = DockStyle.Fill;
chkDebitCreditAccounts.Location = new Point(235, 35);
chkDebitCreditAccounts.Name = "chkDebitCreditAccounts";
chkDebitCreditAccounts.Size = new Size(226, 26);
chkDebitCreditAccounts.TabIndex = 39;
chkDebitCreditAccounts.Tag = "101101";
chkDebitCreditAccounts.Text = "بدهکار و بستانکار بودن حسابها";
chkDebitCreditAccounts.TextImageRelation = TextImageRelation.ImageBeforeText;
chkDebitCreditAccounts.UseVisualStyleBackColor = true;
chkDebitCreditAccounts.CheckedChanged += setting_CheckedChanged;
// 
// grpReportDisplay
// 
tlpMain.SetColumnSpan(grpReportDisplay, 3);
grpReportDisplay.Controls.Add(tlpReportDisplay);
grpReportDisplay.Dock = DockStyle.Fill;
grpReportDisplay.Location = new Point(3, 96);
grpReportDisplay.Name = "grpReportDisplay";
grpReportDisplay.Size = new Size(702, 87);
grpReportDisplay.TabIndex = 1;
grpReportDisplay.TabStop = false;
grpReportDisplay.Text = "نحوه نمایش در گزارش ها";
// 
// tlpReportDisplay
// 
tlpReportDisplay.ColumnCount = 3;
tlpReportDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpReportDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpReportDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpReportDisplay.Controls.Add(chkShowSubItemDetails, 0, 0);
tlpReportDisplay.Controls.Add(chkGroupByFollowUpAccounts, 1, 0);
tlpReportDisplay.Controls.Add(chkGroupRightToLeft, 2, 0);
tlpReportDisplay.Controls.Add(chkShowCodeBesideDetail, 2, 1);
tlpReportDisplay.Controls.Add(chkShowDebitCredit, 1, 1);
tlpReportDisplay.Controls.Add(chkShowFollowUpMarker, 0, 1);
tlpReportDisplay.Dock = DockStyle.Fill;
tlpReportDisplay.Location = new Point(3, 18);
tlpReportDisplay.Name = "tlpReportDisplay";
tlpReportDisplay.RowCount = 14;
tlpReportDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpReportDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpReportDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpReportDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpReportDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpReportDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpReportDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpReportDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpReportDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpReportDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpReportDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpReportDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpReportDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpReportDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpReportDisplay.Size = new Size(696, 66);
tlpReportDisplay.TabIndex = 1;
// 
// chkShowSubItemDetails
// 
chkShowSubItemDetails.Dock = DockStyle.Fill;
chkShowSubItemDetails.Location = new Point(467, 3);
chkShowSubItemDetails.Name = "chkShowSubItemDetails";
chkShowSubItemDetails.Size = new Size(226, 26);
chkShowSubItemDetails.TabIndex = 39;
chkShowSubItemDetails.Tag = "101101";
chkShowSubItemDetails.Text = "نمایش ریز آیتم های زیر مجموعه در گزارشها";
chkShowSubItemDetails.TextImageRelation = TextImageRelation.ImageBeforeText;
chkShowSubItemDetails.UseVisualStyleBackColor = true;
chkShowSubItemDetails.CheckedChanged += setting_CheckedChanged;
// 
// chkGroupByFollowUpAccounts
// 
chkGroupByFollowUpAccounts.Dock = DockStyle.Fill;
chkGroupByFollowUpAccounts.Location = new Point(235, 3);
chkGroupByFollowUpAccounts.Name = "chkGroupByFollowUpAccounts";
chkGroupByFollowUpAccounts.Size = new Size(226, 26);
chkGroupByFollowUpAccounts.TabIndex = 39;
chkGroupByFollowUpAccounts.Tag = "101101";
chkGroupByFollowUpAccounts.Text = "گروه بندی بر اساس حساب های پیگیری";
chkGroupByFollowUpAccounts.TextImageRelation = TextImageRelation.ImageBeforeText;
chkGroupByFollowUpAccounts.UseVisualStyleBackColor = true;
chkGroupByFollowUpAccounts.CheckedChanged += setting_CheckedChanged;
// 
// chkGroupRightToLeft
// 
chkGroupRightToLeft.Dock = DockStyle.Fill;
chkGroupRightToLeft.Location = new Point(3, 3);
chkGroupRightToLeft.Name = "chkGroupRightToLeft";
chkGroupRightToLeft.Size = new Size(226, 26);
chkGroupRightToLeft.TabIndex = 39;
chkGroupRightToLeft.Tag = "101101";
chkGroupRightToLeft.Text = "گروه بندی از راست به چپ";
chkGroupRightToLeft.TextImageRelation = TextImageRelation.ImageBeforeText;
chkGroupRightToLeft.UseVisualStyleBackColor = true;
chkGroupRightToLeft.CheckedChanged += setting_CheckedChanged;
// 
// chkShowCodeBesideDetail
// 
chkShowCodeBesideDetail.Dock = DockStyle.Fill;
chkShowCodeBesideDetail.Location = new Point(3, 35);
chkShowCodeBesideDetail.Name = "chkShowCodeBesideDetail";
chkShowCodeBesideDetail.Size = new Size(226, 26);
chkShowCodeBesideDetail.TabIndex = 39;
chkShowCodeBesideDetail.Tag = "101101";
chkShowCodeBesideDetail.Text = "نمایش کد در کنار تفضیل";
chkShowCodeBesideDetail.TextImageRelation = TextImageRelation.ImageBeforeText;
chkShowCodeBesideDetail.UseVisualStyleBackColor = true;
chkShowCodeBesideDetail.CheckedChanged += setting_CheckedChanged;
// 
// chkShowDebitCredit
// 
chkShowDebitCredit.Dock = DockStyle.Fill;
chkShowDebitCredit.Location = new Point(235, 35);
chkShowDebitCredit.Name = "chkShowDebitCredit";
chkShowDebitCredit.Size = new Size(226, 26);
chkShowDebitCredit.TabIndex = 39;
chkShowDebitCredit.Tag = "101101";
chkShowDebitCredit.Text = "نمایش بستانکار بدهکار";
chkShowDebitCredit.TextImageRelation = TextImageRelation.ImageBeforeText;
chkShowDebitCredit.UseVisualStyleBackColor = true;
chkShowDebitCredit.CheckedChanged += setting_CheckedChanged;
// 
// chkShowFollowUpMarker
// 
chkShowFollowUpMarker.Dock = DockStyle.Fill;
chkShowFollowUpMarker.Location = new Point(467, 35);
chkShowFollowUpMarker.Name = "chkShowFollowUpMarker";
chkShowFollowUpMarker.Size = new Size(226, 26);
chkShowFollowUpMarker.TabIndex = 39;
chkShowFollowUpMarker.Tag = "101101";
chkShowFollowUpMarker.Text = "نمایش نماد * در کنار حسابهای پیگیری";
chkShowFollowUpMarker.TextImageRelation = TextImageRelation.ImageBeforeText;
chkShowFollowUpMarker.UseVisualStyleBackColor = true;
chkShowFollowUpMarker.CheckedChanged += setting_CheckedChanged;
// 
// grpDetailPermissions
// 
tlpMain.SetColumnSpan(grpDetailPermissions, 3);
grpDetailPermissions.Controls.Add(tlpDetailPermissions);
grpDetailPermissions.Dock = DockStyle.Fill;
grpDetailPermissions.Location = new Point(3, 189);
grpDetailPermissions.Name = "grpDetailPermissions";
grpDetailPermissions.Size = new Size(702, 54);
grpDetailPermissions.TabIndex = 1;
grpDetailPermissions.TabStop = false;
grpDetailPermissions.Text = "دسترسی های محرمانگی تفضیل";
// 
// tlpDetailPermissions
// 
tlpDetailPermissions.ColumnCount = 3;
tlpDetailPermissions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpDetailPermissions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpDetailPermissions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpDetailPermissions.Controls.Add(chkCreateDetailRules, 0, 0);
tlpDetailPermissions.Controls.Add(chkEditDetailRules, 1, 0);
tlpDetailPermissions.Controls.Add(chkDeleteDetailRules, 2, 0);
tlpDetailPermissions.Dock = DockStyle.Fill;
tlpDetailPermissions.Location = new Point(3, 18);
tlpDetailPermissions.Name = "tlpDetailPermissions";
tlpDetailPermissions.RowCount = 14;
tlpDetailPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailPermissions.Size = new Size(696, 33);
tlpDetailPermissions.TabIndex = 1;
// 
// chkCreateDetailRules
// 
chkCreateDetailRules.Dock = DockStyle.Fill;
chkCreateDetailRules.Location = new Point(467, 3);
chkCreateDetailRules.Name = "chkCreateDetailRules";
chkCreateDetailRules.Size = new Size(226, 26);
chkCreateDetailRules.TabIndex = 39;
chkCreateDetailRules.Tag = "101101";
chkCreateDetailRules.Text = "ایجاد قوانین تفضیل";
chkCreateDetailRules.TextImageRelation = TextImageRelation.ImageBeforeText;
chkCreateDetailRules.UseVisualStyleBackColor = true;
chkCreateDetailRules.CheckedChanged += setting_CheckedChanged;
// 
// chkEditDetailRules
// 
chkEditDetailRules.Dock = DockStyle.Fill;
chkEditDetailRules.Location = new Point(235, 3);
chkEditDetailRules.Name = "chkEditDetailRules";
chkEditDetailRules.Size = new Size(226, 26);
chkEditDetailRules.TabIndex = 39;
chkEditDetailRules.Tag = "101101";
chkEditDetailRules.Text = "ویرایش قوانین تفضیل";
chkEditDetailRules.TextImageRelation = TextImageRelation.ImageBeforeText;
chkEditDetailRules.UseVisualStyleBackColor = true;
chkEditDetailRules.CheckedChanged += setting_CheckedChanged;
// 
// chkDeleteDetailRules
// 
chkDeleteDetailRules.Dock = DockStyle.Fill;
chkDeleteDetailRules.Location = new Point(3, 3);
chkDeleteDetailRules.Name = "chkDeleteDetailRules";
chkDeleteDetailRules.Size = new Size(226, 26);
chkDeleteDetailRules.TabIndex = 39;
chkDeleteDetailRules.Tag = "101101";
chkDeleteDetailRules.Text = "حذف قوانین تفضیل";
chkDeleteDetailRules.TextImageRelation = TextImageRelation.ImageBeforeText;
chkDeleteDetailRules.UseVisualStyleBackColor = true;
chkDeleteDetailRules.CheckedChanged += setting_CheckedChanged;
// 
// grpDetailAccountPermissions
// 
tlpMain.SetColumnSpan(grpDetailAccountPermissions, 3);
grpDetailAccountPermissions.Controls.Add(tlpDetailAccountPermissions);
grpDetailAccountPermissions.Dock = DockStyle.Fill;
grpDetailAccountPermissions.Location = new Point(3, 249);
grpDetailAccountPermissions.Name = "grpDetailAccountPermissions";
grpDetailAccountPermissions.Size = new Size(702, 54);
grpDetailAccountPermissions.TabIndex = 1;
grpDetailAccountPermissions.TabStop = false;
grpDetailAccountPermissions.Text = "دسترسی های محرمانگی حسابهای تفصیلی";
// 
// tlpDetailAccountPermissions
// 
tlpDetailAccountPermissions.ColumnCount = 3;
tlpDetailAccountPermissions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpDetailAccountPermissions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpDetailAccountPermissions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpDetailAccountPermissions.Controls.Add(chkCreateDetailAccountRules, 1, 0);
tlpDetailAccountPermissions.Controls.Add(chkEditDetailAccountRules, 0, 0);
tlpDetailAccountPermissions.Controls.Add(chkDeleteDetailAccountRules, 2, 0);
tlpDetailAccountPermissions.Dock = DockStyle.Fill;
tlpDetailAccountPermissions.Location = new Point(3, 18);
tlpDetailAccountPermissions.Name = "tlpDetailAccountPermissions";
tlpDetailAccountPermissions.RowCount = 14;
tlpDetailAccountPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailAccountPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailAccountPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailAccountPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailAccountPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailAccountPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailAccountPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailAccountPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailAccountPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailAccountPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailAccountPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailAccountPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailAccountPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailAccountPermissions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDetailAccountPermissions.Size = new Size(696, 33);
tlpDetailAccountPermissions.TabIndex = 1;
// 
// chkCreateDetailAccountRules
// 
chkCreateDetailAccountRules.Dock = DockStyle.Fill;
chkCreateDetailAccountRules.Location = new Point(235, 3);
chkCreateDetailAccountRules.Name = "chkCreateDetailAccountRules";
chkCreateDetailAccountRules.Size = new Size(226, 26);
chkCreateDetailAccountRules.TabIndex = 39;
chkCreateDetailAccountRules.Tag = "101101";
chkCreateDetailAccountRules.Text = "ایجاد قوانین حسابهای تفصیلی";
chkCreateDetailAccountRules.TextImageRelation = TextImageRelation.ImageBeforeText;
chkCreateDetailAccountRules.UseVisualStyleBackColor = true;
chkCreateDetailAccountRules.CheckedChanged += setting_CheckedChanged;
// 
// chkEditDetailAccountRules
// 
chkEditDetailAccountRules.Dock = DockStyle.Fill;
chkEditDetailAccountRules.Location = new Point(467, 3);
chkEditDetailAccountRules.Name = "chkEditDetailAccountRules";
chkEditDetailAccountRules.Size = new Size(226, 26);
chkEditDetailAccountRules.TabIndex = 39;
chkEditDetailAccountRules.Tag = "101101";
chkEditDetailAccountRules.Text = "ویرایش قوانین حسابهای تفصیلی";
chkEditDetailAccountRules.TextImageRelation = TextImageRelation.ImageBeforeText;
chkEditDetailAccountRules.UseVisualStyleBackColor = true;
chkEditDetailAccountRules.CheckedChanged += setting_CheckedChanged;
// 
// chkDeleteDetailAccountRules
// 
chkDeleteDetailAccountRules.Dock = DockStyle.Fill;
chkDeleteDetailAccountRules.Location = new Point(3, 3);
chkDeleteDetailAccountRules.Name = "chkDeleteDetailAccountRules";
chkDeleteDetailAccountRules.Size = new Size(226, 26);
chkDeleteDetailAccountRules.TabIndex = 39;
chkDeleteDetailAccountRules.Tag = "101101";
chkDeleteDetailAccountRules.Text = "حذف قوانین حسابهای تفصیلی";
chkDeleteDetailAccountRules.TextImageRelation = TextImageRelation.ImageBeforeText;
chkDeleteDetailAccountRules.UseVisualStyleBackColor = true;
chkDeleteDetailAccountRules.CheckedChanged += setting_CheckedChanged;
// 
// grpDefaultValues
// 
tlpMain.SetColumnSpan(grpDefaultValues, 3);
grpDefaultValues.Controls.Add(tlpDefaultValues);
grpDefaultValues.Dock = DockStyle.Fill;
grpDefaultValues.Location = new Point(3, 309);
grpDefaultValues.Name = "grpDefaultValues";
grpDefaultValues.Size = new Size(702, 54);
grpDefaultValues.TabIndex = 2;
grpDefaultValues.TabStop = false;
grpDefaultValues.Text = "مدیریت مقادیر رایج پیشفرض";
// 
// tlpDefaultValues
// 
tlpDefaultValues.ColumnCount = 3;
tlpDefaultValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpDefaultValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpDefaultValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpDefaultValues.Controls.Add(chkCreateOrUpdateDefaults, 1, 0);
tlpDefaultValues.Controls.Add(chkResetDefaultDetail, 0, 0);
tlpDefaultValues.Dock = DockStyle.Fill;
tlpDefaultValues.Location = new Point(3, 18);
tlpDefaultValues.Name = "tlpDefaultValues";
tlpDefaultValues.RowCount = 2;
tlpDefaultValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpDefaultValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
tlpDefaultValues.Size = new Size(696, 33);
tlpDefaultValues.TabIndex = 1;
// 
// chkCreateOrUpdateDefaults
// 
chkCreateOrUpdateDefaults.Dock = DockStyle.Fill;
chkCreateOrUpdateDefaults.Location = new Point(235, 3);
chkCreateOrUpdateDefaults.Name = "chkCreateOrUpdateDefaults";
chkCreateOrUpdateDefaults.Size = new Size(226, 26);
chkCreateOrUpdateDefaults.TabIndex = 39;
chkCreateOrUpdateDefaults.Tag = "101101";
chkCreateOrUpdateDefaults.Text = "مقادیر پیشفرض را ایجاد یا به روز باشد";
chkCreateOrUpdateDefaults.TextImageRelation = TextImageRelation.ImageBeforeText;
chkCreateOrUpdateDefaults.UseVisualStyleBackColor = true;
chkCreateOrUpdateDefaults.CheckedChanged += setting_CheckedChanged;
// 
// chkResetDefaultDetail
// 
chkResetDefaultDetail.Dock = DockStyle.Fill;
chkResetDefaultDetail.Location = new Point(467, 3);
chkResetDefaultDetail.Name = "chkResetDefaultDetail";
chkResetDefaultDetail.Size = new Size(226, 26);
chkResetDefaultDetail.TabIndex = 39;
chkResetDefaultDetail.Tag = "101101";
chkResetDefaultDetail.Text = "بازنشانی تالار تفصیلی پیشفرض";
chkResetDefaultDetail.TextImageRelation = TextImageRelation.ImageBeforeText;
chkResetDefaultDetail.UseVisualStyleBackColor = true;
chkResetDefaultDetail.CheckedChanged += setting_CheckedChanged;
// 
// grpGeneral
// 
tlpMain.SetColumnSpan(grpGeneral, 3);
grpGeneral.Controls.Add(tlpGeneral);
grpGeneral.Dock = DockStyle.Fill;
grpGeneral.Location = new Point(3, 369);
grpGeneral.Name = "grpGeneral";
grpGeneral.Size = new Size(702, 54);
grpGeneral.TabIndex = 2;
grpGeneral.TabStop = false;
grpGeneral.Text = "حساببان عمومی";
// 
// tlpGeneral
// 
tlpGeneral.ColumnCount = 3;
tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
tlpGeneral.Controls.Add(chkOpenDefaultDetailFirst, 1, 0);
tlpGeneral.Controls.Add(chkTwoDigitDetailSelection, 0, 0);
tlpGeneral.Dock = DockStyle.Fill;
tlpGeneral.Location = new Point(3, 18);
tlpGeneral.Name = "tlpGeneral";
tlpGeneral.RowCount = 2;
tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
tlpGeneral.Size = new Size(696, 33);
tlpGeneral.TabIndex = 1;
// 
// chkOpenDefaultDetailFirst
// 
chkOpenDefaultDetailFirst.Dock = DockStyle.Fill;
chkOpenDefaultDetailFirst.Location = new Point(235, 3);
chkOpenDefaultDetailFirst.Name = "chkOpenDefaultDetailFirst";
chkOpenDefaultDetailFirst.Size = new Size(226, 26);
chkOpenDefaultDetailFirst.TabIndex = 39;
chkOpenDefaultDetailFirst.Tag = "101101";
chkOpenDefaultDetailFirst.Text = "قبل از انتخاب تفصیلی , تفصیلی پیشفرض باز شود";
chkOpenDefaultDetailFirst.TextImageRelation = TextImageRelation.ImageBeforeText;
chkOpenDefaultDetailFirst.UseVisualStyleBackColor = true;
chkOpenDefaultDetailFirst.CheckedChanged += setting_CheckedChanged;
// 
// chkTwoDigitDetailSelection
// 
chkTwoDigitDetailSelection.Dock = DockStyle.Fill;
chkTwoDigitDetailSelection.Location = new Point(467, 3);
chkTwoDigitDetailSelection.Name = "chkTwoDigitDetailSelection";
chkTwoDigitDetailSelection.Size = new Size(226, 26);
chkTwoDigitDetailSelection.TabIndex = 39;
chkTwoDigitDetailSelection.Tag = "101101";
chkTwoDigitDetailSelection.Text = "انتخاب تفصیلی دو رقمی به صورت ";
chkTwoDigitDetailSelection.TextImageRelation = TextImageRelation.ImageBeforeText;
chkTwoDigitDetailSelection.UseVisualStyleBackColor = true;
chkTwoDigitDetailSelection.CheckedChanged += setting_CheckedChanged;
// 
// pnlTop
// 
pnlTop.Controls.Add(lblTitle);
pnlTop.Controls.Add(sPanelTop1);
pnlTop.Dock = DockStyle.Top;
pnlTop.Location = new Point(0, 0);
pnlTop.Name = "pnlTop";
pnlTop.Size = new Size(722, 40);
pnlTop.TabIndex = 5;
// 
// lblTitle
// 
lblTitle.BackColor = Color.Transparent;
lblTitle.Dock = DockStyle.Fill;
lblTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
lblTitle.Location = new Point(0, 0);
lblTitle.Name = "lblTitle";
lblTitle.Size = new Size(722, 40);
lblTitle.TabIndex = 0;
lblTitle.Text = "آیتم های صورتحساب برای انتقال";
lblTitle.TextAlign = ContentAlignment.MiddleLeft;
// 
// sPanelTop1
// 
sPanelTop1.Location = new Point(87, 40);
sPanelTop1.Name = "sPanelTop1";
sPanelTop1.Size = new Size(200, 29);
sPanelTop1.TabIndex = 35;
// 
// tabMain
// 
tabMain.Controls.Add(tpDetailSpecs);
tabMain.Controls.Add(tpDetailSettings);
tabMain.Dock = DockStyle.Fill;
tabMain.Location = new Point(0, 40);
tabMain.Name = "tabMain";
tabMain.RightToLeftLayout = true;
tabMain.SelectedIndex = 0;
tabMain.Size = new Size(722, 561);
tabMain.TabIndex = 6;
// 
// tpDetailSpecs
// 
tpDetailSpecs.BackColor = SystemColors.Control;
tpDetailSpecs.Controls.Add(tlpMain);
tpDetailSpecs.Location = new Point(4, 23);
tpDetailSpecs.Name = "tpDetailSpecs";
tpDetailSpecs.Padding = new System.Windows.Forms.Padding(3);
tpDetailSpecs.Size = new Size(714, 534);
tpDetailSpecs.TabIndex = 0;
tpDetailSpecs.Text = "مشخصات تفصیل";
// 
// tpDetailSettings
// 
tpDetailSettings.BackColor = SystemColors.Control;
tpDetailSettings.Controls.Add(tlpSettings);
tpDetailSettings.Location = new Point(4, 23);
tpDetailSettings.Name = "tpDetailSettings";
tpDetailSettings.Padding = new System.Windows.Forms.Padding(3);
tpDetailSettings.Size = new Size(714, 534);
tpDetailSettings.TabIndex = 1;
tpDetailSettings.Text = "تنظیمات تفصیل";
// 
// tlpSettings
// 
tlpSettings.ColumnCount = 3;
tlpSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
tlpSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
tlpSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
tlpSettings.Location = new Point(124, 42);
tlpSettings.Name = "tlpSettings";
tlpSettings.RowCount = 14;
tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
tlpSettings.Size = new Size(105, 85);
tlpSettings.TabIndex = 0;
// 
// ucTaxDetailAdd
// 
AutoScaleDimensions = new SizeF(7F, 14F);
AutoScaleMode = AutoScaleMode.Font;
Controls.Add(tabMain);
Controls.Add(pnlTop);
Name = "ucTaxDetailAdd";
Size = new Size(722, 601);
Load += ucTaxDetailAdd_Load;
tlpMain.ResumeLayout(false);
grpFollowUpAccounts.ResumeLayout(false);
tlpFollowUpAccounts.ResumeLayout(false);
grpDescriptions.ResumeLayout(false);
tlpDescriptions.ResumeLayout(false);
grpReportDisplay.ResumeLayout(false);
tlpReportDisplay.ResumeLayout(false);
grpDetailPermissions.ResumeLayout(false);
tlpDetailPermissions.ResumeLayout(false);
grpDetailAccountPermissions.ResumeLayout(false);
tlpDetailAccountPermissions.ResumeLayout(false);
grpDefaultValues.ResumeLayout(false);
tlpDefaultValues.ResumeLayout(false);
grpGeneral.ResumeLayout(false);
tlpGeneral.ResumeLayout(false);
pnlTop.ResumeLayout(false);
tabMain.ResumeLayout(false);
tpDetailSpecs.ResumeLayout(false);
tpDetailSettings.ResumeLayout(false);
ResumeLayout(false);
}

#endregion

private System.Windows.Forms.Panel pnlTop;
private System.Windows.Forms.Label lblTitle;
private ALSARIA.Controls.sPanelTop sPanelTop1;
private System.Windows.Forms.TableLayoutPanel tlpMain;
private ALSARIA.Controls.sTabPage tabMain;
private System.Windows.Forms.TabPage tpDetailSpecs;
private System.Windows.Forms.TabPage tpDetailSettings;
private System.Windows.Forms.TableLayoutPanel tlpSettings;
private ALSARIA.Controls.sCheckBox chkResetDefaultDetail;
private ALSARIA.Controls.sCheckBox chkInitialRegistrationDeadline;
private System.Windows.Forms.GroupBox grpDescriptions;
private System.Windows.Forms.GroupBox grpReportDisplay;
private System.Windows.Forms.GroupBox grpFollowUpAccounts;
private System.Windows.Forms.TableLayoutPanel tlpDescriptions;
private ALSARIA.Controls.sCheckBox chkAutoSuggestInvoiceItem;
private ALSARIA.Controls.sCheckBox chkPencilTipAccounting;
private ALSARIA.Controls.sCheckBox chkDuplicateAccountNumber;
private ALSARIA.Controls.sCheckBox chkDebitCreditAccounts;
private System.Windows.Forms.TableLayoutPanel tlpReportDisplay;
private ALSARIA.Controls.sCheckBox chkShowSubItemDetails;
private ALSARIA.Controls.sCheckBox chkGroupByFollowUpAccounts;
private ALSARIA.Controls.sCheckBox chkGroupRightToLeft;
private ALSARIA.Controls.sCheckBox chkShowCodeBesideDetail;
private ALSARIA.Controls.sCheckBox chkShowDebitCredit;
private ALSARIA.Controls.sCheckBox chkShowFollowUpMarker;
private System.Windows.Forms.GroupBox grpDetailPermissions;
private System.Windows.Forms.GroupBox grpDetailAccountPermissions;
private System.Windows.Forms.TableLayoutPanel tlpDetailPermissions;
private System.Windows.Forms.TableLayoutPanel tlpDetailAccountPermissions;
private ALSARIA.Controls.sCheckBox chkCreateDetailRules;
private ALSARIA.Controls.sCheckBox chkEditDetailRules;
private ALSARIA.Controls.sCheckBox chkDeleteDetailRules;
private ALSARIA.Controls.sCheckBox chkCreateDetailAccountRules;
private ALSARIA.Controls.sCheckBox chkEditDetailAccountRules;
private ALSARIA.Controls.sCheckBox chkDeleteDetailAccountRules;
private System.Windows.Forms.TableLayoutPanel tlpFollowUpAccounts;
private ALSARIA.Controls.sCheckBox chkCreateOrUpdateDefaults;
private ALSARIA.Controls.sCheckBox chkOpenDefaultDetailFirst;
private ALSARIA.Controls.sCheckBox chkTwoDigitDetailSelection;
private ALSARIA.Controls.sCheckBox chkDetectDetailDescription;
private ALSARIA.Controls.sCheckBox chkDetectItemDescription;
private ALSARIA.Controls.sCheckBox chkDetectHeaderDescription;
private System.Windows.Forms.GroupBox grpDefaultValues;
private System.Windows.Forms.GroupBox grpGeneral;
private System.Windows.Forms.TableLayoutPanel tlpDefaultValues;
private System.Windows.Forms.TableLayoutPanel tlpGeneral;
}}
