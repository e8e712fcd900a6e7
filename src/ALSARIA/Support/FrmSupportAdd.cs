/*
 * A WinForms dialog for adding, editing or deleting one Entity.Support record. The constructor
 * registers the Save and BackToList toolbar buttons, initializes the lookup controls and fills the
 * type combo from DomainBll. The caller sets ActionType, which picks the window title, and
 * MyObject, which copies a record into the controls or clears them. Saving runs CheckFormFields,
 * then Save copies the control values back into the entity and calls SupportBll inside a
 * transaction opened by btnSave_Click. F2 and Escape click the same toolbar buttons.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Sms;
using ALSARIA.Static;
using ALSARIA.Support_BLL;
using ALSARIA.Trade.Control;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using static ResourceStrings.SupportStrings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Support
{
    public class FrmSupportAdd : frmBaseNew
    {
        /// <summary>
        /// Mode of the form, read by Save and the Load handler to choose the data operation and the
        /// default date.
        /// </summary>
        private FormActionType _actionType;
        /// <summary>
        /// Record being edited; Save replaces it with a new entity in Add mode and writes the
        /// control values into it in every mode.
        /// </summary>
        private Entity.Support _myObject;
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TableLayoutPanel tblHeader;
        public sTextBox txtDescription;
        public ucOrganizationProperty ucOrg;
        public Label label7;
        public ucFinance_CycleProperty ucFc;
        public ucAutoCodeProperty ucAutoCode;
        public Label label3;
        public ucDate dtTarikh;
        public Label label8;
        public sComboBox drpType;
        private ucContractProperty ucContract;
        public ucToolbarProperty ucToolbar;
        private ucTrackingCode ucTrackingCode1;

        public FrmSupportAdd(FormActionType action)
        {
            InitializeComponent();
            List<ToolbarButton> lstToolbarButton = new List<ToolbarButton>();
            lstToolbarButton.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Click = btnSave_Click
            });

            lstToolbarButton.Add(new ToolbarButton
            {
                Type = ButtonType.BackToList,
                Click = btnBackToList_Click
            });
            // The buttons must be registered here because the KeyDown handler looks them up by
            // ButtonType.
            ucToolbar.Init(lstToolbarButton);

            // These controls are initialized in the constructor, before a caller can assign
            // MyObject, which sets their selected values.
            ucFc.Initialize();
            ucOrg.Initialize();
            ucContract.Init();

            ActionType = action;
            using (HesabdariDBDataContext db = GetDb())
            {
                // The data context lives only for this lookup; ToList gives the combo its own list
                // instance.
                List<Domain> lst = new DomainBll(UserStatic.CurrentUser).GetByDom_ID(827, db);
                drpType.DataSource = lst.ToList();
            }
        }

        public override FormActionType ActionType
        {
            get
            {
                return _actionType;
            }
            set
            {
                _actionType = value;
                // Modes without a case leave the title set in InitializeComponent.
                switch (_actionType)
                {
                    case FormActionType.Add:
                        Text = Get(852);
                        break;
                    case FormActionType.Update:
                        Text = Get(898);
                        break;
                    case FormActionType.Delete:
                        Text = Get(948);
                        break;
                    case FormActionType.View:
                        Text = Get(996);
                        break;
                    case FormActionType.Confirm:
                        Text = Get(1046);
                        break;
                }
            }
        }

        public Entity.Support MyObject
        {
            get
            {
                return _myObject;
            }
            set
            {
                _myObject = value;
                // A null record clears tracking code, code, date, contract and description, but
                // leaves the fiscal year, organization and type selections as they were.
                if (value == null)
                {
                    ucTrackingCode1.Mat_ID = 0;
                    ucAutoCode.txtCode.Text = string.Empty;
                    dtTarikh.SetIntegerDate(0);
                    ucContract.SetContract(0);
                    txtDescription.Text = string.Empty;
                }
                else
                {
                    ucTrackingCode1.Mat_ID = value.Mat_ID;
                    ucAutoCode.txtCode.Text = value.Code.ToString();
                    ucFc.drp.SelectedValue = value.FC_ID;
                    ucOrg.SelectedValue = value.Pro_ID_VahedMali;
                    drpType.SelectedValue = value.Dom_ID_Type;
                    dtTarikh.SetIntegerDate(value.Tarikh);
                    ucContract.SetContract(value.Con_ID);
                    txtDescription.Text = value.Description;
                }
            }
        }

        /// <summary>
        /// Fields are checked in a fixed order; the first failure shows its message, moves focus to
        /// that field and returns false, so only one error is reported per attempt. The description
        /// test runs on the untrimmed text.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucFc.SelectedYear == null)
            {
                OkErrorMessage.ShowMessage(Get(1056));
                ucFc.drp.Focus();
                return false;
            }
            if (ucOrg.SelectedOrganization == null)
            {
                OkErrorMessage.ShowMessage(Get(1122));
                ucOrg.drp.Focus();
                return false;
            }
            if (drpType.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage(Get(1190));
                drpType.Focus();
                return false;
            }
            if (!dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage(Get(1262));
                dtTarikh.Focus();
                return false;
            }
            if (ucContract.MyContract == null)
            {
                OkErrorMessage.ShowMessage(Get(1302));
                ucContract.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtDescription.Text))
            {
                txtDescription.Focus();
                txtDescription.RaiseError();
                OkErrorMessage.ShowMessage(Get(1346));
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Invalid input returns before a data context or transaction is opened.
            if (!CheckFormFields()) return;
            using (HesabdariDBDataContext db = GetDb())
            {
                // Save and Commit share one transaction, so a throw in Save or Commit rolls back
                // every change; the form then stays open with the error shown.
                var tran = db.Database.BeginTransaction();
                try
                {
                    Save(db);
                    tran.Commit();
                    OkInfoMessage.ShowMessage();
                    // DialogResult OK tells the calling list that data changed; BackToList returns
                    // Cancel instead.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// Assumes CheckFormFields has passed, since it dereferences SelectedYear,
        /// SelectedOrganization, SelectedValue and MyContract without null checks. In Update and
        /// Delete modes MyObject must already be set. Failures surface as exceptions, so the return
        /// value is true whenever the method returns.
        /// </summary>
        public bool Save(HesabdariDBDataContext db)
        {

            SupportBll Bll = new SupportBll(UserStatic.CurrentUser);
            if (ActionType == FormActionType.Add)
            {
                // Add mode never reuses a record assigned through MyObject; it builds a fresh
                // entity.
                _myObject = new Entity.Support();

            }
            // Fields are copied in every mode, including Delete, View and Confirm; only Add,
            // Update and Delete then reach SupportBll.
            _myObject.FC_ID = ucFc.SelectedYear.ID;
            _myObject.Pro_ID_VahedMali = ucOrg.SelectedOrganization.ID;
            _myObject.Mat_ID = ucTrackingCode1.Mat_ID;
            // IntegerValue is read from the auto-code text box, which MyObject fills from Code.
            _myObject.Code = ucAutoCode.txtCode.IntegerValue;
            _myObject.Dom_ID_Type = drpType.SelectedValue.ToInt();
            _myObject.Tarikh = dtTarikh.GetIntegerDate();
            _myObject.Con_ID = ucContract.MyContract.ID;
            // Trimming happens here, after validation, so text made only of spaces passes
            // CheckFormFields and is stored as an empty string.
            _myObject.Description = txtDescription.Text.Trim();
            if (ActionType == FormActionType.Add)
            {
                Bll.Add(_myObject, db);
            }
            else if (ActionType == FormActionType.Update)
            {
                Bll.Update(_myObject, db);

            }
            else if (ActionType == FormActionType.Delete)
            {
                Bll.Delete(_myObject.ID, db);
            }
            return true;
        }

        private void btnBackToList_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void FrmSupportAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();

            // Only new records get today's date; in other modes the control keeps what MyObject
            // put there.
            if (ActionType == FormActionType.Add)
            {
                dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
            }
        }

        private void FrmSupportAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts press the toolbar buttons instead of calling the handlers directly, so
            // they follow the same validation and close paths as a mouse click.
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.BackToList).PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            ucTrackingCode1 = new ucTrackingCode();
            ucContract = new ucContractProperty();
            txtDescription = new sTextBox();
            ucOrg = new ucOrganizationProperty();
            label7 = new Label();
            ucFc = new ucFinance_CycleProperty();
            label8 = new Label();
            drpType = new sComboBox();
            ucAutoCode = new ucAutoCodeProperty();
            label3 = new Label();
            dtTarikh = new ucDate();
            ucToolbar = new ucToolbarProperty();
            this.tblHeader.SuspendLayout();
            SuspendLayout();
            // 
            // tblHeader
            // 
            this.tblHeader.ColumnCount = 5;
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblHeader.Controls.Add(ucTrackingCode1, 3, 0);
            this.tblHeader.Controls.Add(ucContract, 0, 3);
            this.tblHeader.Controls.Add(txtDescription, 1, 4);
            this.tblHeader.Controls.Add(ucOrg, 0, 1);
            this.tblHeader.Controls.Add(label7, 0, 4);
            this.tblHeader.Controls.Add(ucFc, 0, 0);
            this.tblHeader.Controls.Add(label8, 0, 2);
            this.tblHeader.Controls.Add(drpType, 1, 2);
            this.tblHeader.Controls.Add(ucAutoCode, 3, 1);
            this.tblHeader.Controls.Add(label3, 3, 2);
            this.tblHeader.Controls.Add(dtTarikh, 4, 2);
            this.tblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblHeader.Location = new System.Drawing.Point(0, 0);
            this.tblHeader.Name = Get(0);
            this.tblHeader.RowCount = 5;
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblHeader.Size = new System.Drawing.Size(684, 378);
            this.tblHeader.TabIndex = 0;
            // 
            // ucTrackingCode1
            // 
            this.tblHeader.SetColumnSpan(ucTrackingCode1, 2);
            this.ucTrackingCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTrackingCode1.LabelText = Get(1400);
            this.ucTrackingCode1.Location = new System.Drawing.Point(3, 3);
            this.ucTrackingCode1.lstColumnsSize = new int[] {
        120};
            this.ucTrackingCode1.Mat_ID = 0L;
            this.ucTrackingCode1.Name = Get(1424);
            this.ucTrackingCode1.RightToLeft = RightToLeft.Yes;
            this.ucTrackingCode1.Size = new System.Drawing.Size(314, 26);
            this.ucTrackingCode1.TabIndex = 3;
            this.ucTrackingCode1.txtText = Get(1448);
            // 
            // ucContract
            // 
            ucContract.btnText = Get(1460);
            ucContract.ChangedContract = false;
            this.tblHeader.SetColumnSpan(ucContract, 5);
            ucContract.Dock = DockStyle.Fill;
            ucContract.LabelText = Get(1468);
            ucContract.lblText = "";
            ucContract.Location = new Point(3, 99);
            ucContract.lstColumnsSize = new int[] { 120, 100, 50, 80 };
            ucContract.MyContract = null;
            ucContract.Name = Get(1494);
            ucContract.RightToLeft = RightToLeft.Yes;
            ucContract.Size = new Size(678, 104);
            ucContract.TabIndex = 6;
            ucContract.txtText = "";
            ucContract.txtWaterMarkText = Get(1518);
            // 
            // txtDescription
            // 
            txtDescription.AcceptsReturn = true;
            this.tblHeader.SetColumnSpan(txtDescription, 4);
            txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDescription.Font = new System.Drawing.Font(Get(22), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            txtDescription.HelpIndex = null;
            txtDescription.Location = new System.Drawing.Point(3, 209);
            txtDescription.Multiline = true;
            txtDescription.Name = Get(106);
            txtDescription.RightToLeft = RightToLeft.Yes;
            txtDescription.Size = new System.Drawing.Size(558, 166);
            txtDescription.TabIndex = 7;
            txtDescription.Tag = Get(72);
            txtDescription.WaterMark = "";
            // 
            // ucOrg
            // 
            ucOrg.AddBlankRow = false;
            this.tblHeader.SetColumnSpan(ucOrg, 2);
            ucOrg.Dock = DockStyle.Fill;
            ucOrg.LableText = Get(1542);
            ucOrg.Location = new Point(367, 35);
            ucOrg.lstColumnsSize = new int[] { 120, 0 };
            ucOrg.Name = Get(1558);
            ucOrg.RightToLeft = RightToLeft.Yes;
            ucOrg.SelectedOrganization = null;
            ucOrg.SelectedValue = null;
            ucOrg.Size = new Size(314, 26);
            ucOrg.TabIndex = 1;
            // 
            // label7
            // 
            label7.Dock = System.Windows.Forms.DockStyle.Fill;
            label7.Font = new System.Drawing.Font(Get(22), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label7.Location = new System.Drawing.Point(567, 206);
            label7.Name = Get(138);
            label7.Size = new System.Drawing.Size(114, 172);
            label7.TabIndex = 21;
            label7.Tag = Get(154);
            label7.Text = Get(1572);
            label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ucFc
            // 
            ucFc.AddBlankRow = false;
            this.tblHeader.SetColumnSpan(ucFc, 2);
            ucFc.DisplayMember = "";
            ucFc.Dock = DockStyle.Fill;
            ucFc.LableText = Get(1600);
            ucFc.Location = new Point(367, 2);
            ucFc.lstColumnsSize = new int[] { 120, 0 };
            ucFc.Margin = new Padding(3, 2, 3, 2);
            ucFc.Name = Get(1614);
            ucFc.RightToLeft = RightToLeft.Yes;
            ucFc.SelectedValue = null;
            ucFc.SelectedYear = null;
            ucFc.Size = new Size(314, 28);
            ucFc.TabIndex = 0;
            // 
            // label8
            // 
            label8.Dock = System.Windows.Forms.DockStyle.Fill;
            label8.Font = new System.Drawing.Font(Get(22), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label8.Location = new System.Drawing.Point(567, 64);
            label8.Name = Get(180);
            label8.Size = new System.Drawing.Size(114, 32);
            label8.TabIndex = 21;
            label8.Tag = Get(154);
            label8.Text = Get(1626);
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // drpType
            // 
            drpType.DisplayMember = Get(1654);
            drpType.Dock = System.Windows.Forms.DockStyle.Fill;
            drpType.DropDownStyle = ComboBoxStyle.DropDownList;
            drpType.Font = new System.Drawing.Font(Get(22), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            drpType.FormattingEnabled = true;
            drpType.Items.AddRange(new object[] { Get(254), Get(276), Get(296), Get(318) });
            drpType.Location = new System.Drawing.Point(367, 67);
            drpType.Name = Get(1668);
            drpType.Size = new System.Drawing.Size(194, 26);
            drpType.TabIndex = 2;
            drpType.Tag = Get(346);
            drpType.ValueMember = Get(1686);
            // 
            // ucAutoCode
            // 
            this.tblHeader.SetColumnSpan(ucAutoCode, 2);
            ucAutoCode.Dock = DockStyle.Fill;
            ucAutoCode.LabelText = Get(1694);
            ucAutoCode.Location = new Point(3, 35);
            ucAutoCode.lstColumnsSize = new int[] { 120, 80, 80 };
            ucAutoCode.Name = Get(1704);
            ucAutoCode.RightToLeft = RightToLeft.Yes;
            ucAutoCode.Size = new Size(314, 26);
            ucAutoCode.TabIndex = 4;
            ucAutoCode.txtText = "";
            ucAutoCode.txtWaterMarkText = Get(1728);
            // 
            // label3
            // 
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Font = new System.Drawing.Font(Get(22), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label3.Location = new System.Drawing.Point(203, 64);
            label3.Name = Get(698);
            label3.Size = new System.Drawing.Size(114, 32);
            label3.TabIndex = 21;
            label3.Tag = Get(154);
            label3.Text = Get(1734);
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtTarikh
            // 
            dtTarikh.BackColor = System.Drawing.Color.LightSlateGray;
            dtTarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            dtTarikh.Dock = System.Windows.Forms.DockStyle.Left;
            dtTarikh.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dtTarikh.Font = new System.Drawing.Font(Get(22), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dtTarikh.Location = new System.Drawing.Point(67, 67);
            dtTarikh.Name = Get(740);
            dtTarikh.Padding = new System.Windows.Forms.Padding(1);
            dtTarikh.Size = new System.Drawing.Size(130, 26);
            dtTarikh.TabIndex = 5;
            dtTarikh.Tag = Get(72);
            // 
            // ucToolbar
            // 
            ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            ucToolbar.Location = new System.Drawing.Point(0, 378);
            ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            ucToolbar.Name = Get(1750);
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new System.Drawing.Size(684, 34);
            ucToolbar.TabIndex = 1;
            // 
            // FrmSupportAdd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(684, 412);
            Controls.Add(tblHeader);
            Controls.Add(ucToolbar);
            Name = Get(1772);
            Text = Get(1802);
            Load += FrmSupportAdd_Load;
            KeyDown += FrmSupportAdd_KeyDown;
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            ResumeLayout(false);

        }

        #endregion
    }
}
