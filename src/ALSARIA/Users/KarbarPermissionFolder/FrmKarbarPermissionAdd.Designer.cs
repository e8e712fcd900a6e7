using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.UserControls.Forms;
using ALSARIA.Users.UserControls;
using ALSARIA.Users_BLL;
using ALSARIA.Utility;

namespace ALSARIA.Users.KarbarPermissionFolder
{
    public class FrmKarbarPermissionAdd : frmBaseNew
    {
        KarbarPermission myObject;

        List<int> lstKalaIds;

        int _ViewIndexStateMatch;
        int _ViewIndexUser;
        int _ViewIndexKindPermission;
        int _ViewIndexValue;
        int _ViewIndexIsAllowed;
        int _ViewIndexKala;
        int _ViewIndexRestValue;
        int _ViewIndexSelectedKala;

        #region Initialize

        public FrmKarbarPermissionAdd(bool forEdit, int id)
        {
            _ViewIndexStateMatch = 3;
            _ViewIndexUser = 2;
            _ViewIndexKindPermission = 4;
            _ViewIndexValue = 5;
            _ViewIndexIsAllowed = 6;
            _ViewIndexKala = 7;
            _ViewIndexRestValue = 8;
            _ViewIndexSelectedKala = 9;
            InitializeComponent();
            OtherPropertyBll otherPropertyBll = new OtherPropertyBll(CurrentUser, NoeRadifProperties.PRAnbarKala);

            using (var conn = GetCnn())
            {
                cmbType.DataSource = new DomainBll(CurrentUser).GetByDom_ID((int)NoeDomain.PRTNoeMahdoodiat, conn);
                cmbStateMatchType.DataSource = otherPropertyBll.GetByDom_ID((int)NoeRadifProperties.PRAnbarKala, conn);
                cmbKindPermission.DataSource = new DomainBll(CurrentUser).GetByDom_ID((int)NoeDomain.PRTIAllowedNotAllowed, conn);
                cmbRole.DataSource = new RoleBll(CurrentUser).GetList<IDCodeTitleView>(HV.Role___Title_IsFirstLevelVisible, conn);
            }

            var buttons = new List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Type = ButtonType.Save, Click = ButtonViewSave_Click, Shortcut = Keys.F2
                },
                new ToolbarButton
                {
                    Type = ButtonType.Exit, Click = ButtonViewCancel_Click, Shortcut = Keys.Escape
                }
            };
            btnView.Init(buttons, true, "");
            ForEdit = forEdit;

            if (id > 0)
            {
                using (var db = GetDb())
                    MyObject = new KarbarPermissionBll(UserStatic.CurrentUser).GetByID(id, db);
            }
        }

        public void SetUser(int id)
        {
            ucKarbarProperty1.SetKarbar(id);
        }

        public void SetType(int id)
        {
            cmbType.SelectedValue = id;
        }

        #endregion

        #region Properties

        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش روال سند مخزن" : "تعریف جدید روال سند مخزن";
            }
        }

        public KarbarPermission MyObject
        {
            get { return myObject; }
            set
            {
                myObject = value;
                if (value == null)
                {
                    rdbKarbar.Checked = true;
                    ucKarbarProperty1.MyKarbar = null;
                    cmbRole.SelectedValue = -1;
                    cmbType.SelectedValue = null;
                    cmbStateMatchType.SelectedValue = null;
                    cmbKindPermission.SelectedValue = null;
                    txtValue.Text = "";
                    ucKarbarProperty2.MyKarbar = null;
                    ucKalaProperty1.SetKala(0);
                    txtRestValue.Text = "";
                    CheckStateSourceAccountSelectedID();
                }
                else
                {
                    ucKarbarProperty1.SetKarbar(value.Kar_ID ?? 0);
                    cmbRole.SelectedValue = value.Rol_ID ?? 0;
                    if ((value.Kar_ID ?? 0) > 0)
                        rdbKarbar.Checked = true;
                    else
                        rdbRole.Checked = true;
                    cmbType.SelectedValue = value.Dom_ID_RowType;
                    cmbStateMatchType.SelectedValue = value.Pro_ID ?? 0;
                    txtValue.Text = value.Value;
                    if (value.Dom_ID_RowType == (int)NoeDomain.PRTMojazGheyreMojaz)
                        cmbKindPermission.SelectedValue = value.Dom_ID ?? 0;
                    else if (value.Dom_ID_RowType == (int)NoeDomain.PRTQItem)
                    {
                        switch (value.Dom_ID)
                        {
                            case null:
                                rdbIsAllowed.Checked = false;
                                rdbNotAllowed.Checked = false;
                                break;
                            case (int)NoeDomain.PRTIsPrint:
                                rdbIsAllowed.Checked = true;
                                break;
                            case (int)NoeDomain.PRTNotPrint:
                                rdbNotAllowed.Checked = true;
                                break;
                        }
                    }
                    else if (value.Dom_ID_RowType == (int)NoeDomain.PRTRest || value.Dom_ID_RowType == (int)NoeDomain.PRTRestYear)
                    {
                        ucKalaProperty1.SetKala(value.Kal_ID ?? 0);
                        txtRestValue.Text = value.Value;
                    }
                    else if (value.Dom_ID_RowType == (int)NoeDomain.PRTFactorMojazPasDaryaftForUsers)
                        lstKalaIds = value.Value?.Split(',')?.Select(a => Types.ToInt(a))?.ToList();

                    ucKarbarProperty2.SetKarbar(value.Kar_ID_View ?? 0);
                    CheckStateSourceAccountSelectedID();
                }
            }
        }

        #endregion

        #region Methods

        public override bool CheckFormFields()
        {
            if (rdbKarbar.Checked)
            {
                if (ucKarbarProperty1.MyKarbar == null)
                {
                    OkErrorMessage.ShowMessage("کاربر را مشخص نمائید.");
                    return false;
                }
            }
            else
            {
                if (cmbRole.DataSource == null || cmbRole.SelectedValue.ToInt() <= 0)
                {
                    OkErrorMessage.ShowMessage("نقش را مشخص نمائید.");
                    return false;
                }
            }

            if (cmbType.DataSource == null || cmbType.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("نوع مجوز را مشخص نمائید.");
                return false;
            }

            if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTNoeDocs_Mahdoodiat)
            {
                if (cmbStateMatchType.SelectedValue == null)
                {
                    OkErrorMessage.ShowMessage("نوع تطبیق را مشخص نمائید.");
                    return false;
                }
            }

            if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTLockTime)
            {
                if (ucKarbarProperty2.MyKarbar == null)
                {
                    OkErrorMessage.ShowMessage("کاربر را مشخص نمائید.");
                    return false;
                }
            }

            if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTMojazGheyreMojaz)
            {
                if (cmbKindPermission.SelectedValue == null)
                {
                    OkErrorMessage.ShowMessage("نوع مجوز را مشخص نمائید.");
                    return false;
                }
            }

            if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTFieldShow)
            {
                if (string.IsNullOrEmpty(txtValue.Text) || txtValue.Text.Trim().Length == 0)
                {
                    OkErrorMessage.ShowMessage("فیلد مورد نظر را مشخص نمائید.");
                    return false;
                }
            }

            if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTQItem)
            {
                if (rdbIsAllowed.Checked == rdbNotAllowed.Checked)
                {
                    OkErrorMessage.ShowMessage("عملیات را مشخص نمائید.");
                    return false;
                }
            }
            else if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTRest || cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTRestYear)
            {
                if (ucKalaProperty1.MyKala == null)
                {
                    OkErrorMessage.ShowMessage("کالای مورد نظر را مشخص کنید.");
                    return false;
                }

                if (txtRestValue.DoubleValue <= 0)
                {
                    OkErrorMessage.ShowMessage(string.Format("مقدار {0} را به درستی وارد نمائید.", cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTRest ? "انبار دائمی" : "انبار موقت"));
                    return false;
                }
            }
            else if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTFactorMojazPasDaryaftForUsers)
            {
                if (lstKalaIds == null || !lstKalaIds.Any())
                {
                    OkErrorMessage.ShowMessage("کالای مورد نظر را مشخص کنید.");
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region Buttons

        void ButtonViewSave_Click(object a, EventArgs b)
        {
            if (CheckFormFields() == false)
                return;
            myObject = new KarbarPermission
            {
                ID = ForEdit ? myObject.ID : 0,
                Dom_ID_RowType = cmbType.SelectedValue.ToInt(),
            };

            if (rdbKarbar.Checked)
            {
                myObject.Kar_ID = ucKarbarProperty1.MyKarbar.ID;
                myObject.Rol_ID = null;
            }
            else
            {
                myObject.Rol_ID = cmbRole.SelectedValue.ToInt();
                myObject.Kar_ID = null;
            }

            if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTNoeDocs_Mahdoodiat)
                myObject.Pro_ID = cmbStateMatchType.SelectedValue.ToInt();

            if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTLockTime)
                myObject.Kar_ID_View = ucKarbarProperty2.MyKarbar.ID;

            if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTMojazGheyreMojaz)
                myObject.Dom_ID = cmbKindPermission.SelectedValue.ToInt();

            if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTFieldShow)
                myObject.Value = txtValue.Text.Trim();

            if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTQItem)
            {
                if (rdbIsAllowed.Checked)
                    myObject.Dom_ID = (int)NoeDomain.PRTIsPrint;
                else
                    myObject.Dom_ID = (int)NoeDomain.PRTNotPrint;
            }
            else if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTRest || cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTRestYear)
            {
                myObject.Kal_ID = ucKalaProperty1.MyKala.ID;
                myObject.Value = txtRestValue.DoubleValue.ToString();
            }
            else if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTFactorMojazPasDaryaftForUsers)
                myObject.Value = string.Join(",", lstKalaIds);

            var bll = new KarbarPermissionBll(UserStatic.CurrentUser);
            using (var conn = GetDb())
            {
                var tran = conn.Database.BeginTransaction();
                try
                {
                    if (ForEdit == false)
                    {
                        if (bll.Add(myObject, conn))
                        {
                            tran.Commit();
                            DialogResult = DialogResult.OK;
                            OkInfoMessage.ShowMessage();
                            Close();
                        }
                        else
                        {
                            tran.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }
                    }
                    else
                    {
                        if (bll.Update(myObject, conn))
                        {
                            tran.Commit();
                            DialogResult = DialogResult.OK;
                            OkInfoMessage.ShowMessage();
                            Close();
                        }
                        else
                        {
                            tran.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }
                    }
                }
                catch (Exception exception)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(exception);
                    return;
                }
            }
        }

        void FrmKarbarPermissionAdd_Load(object a, EventArgs b)
        {
            CheckMahdoodiat();
        }

        void ButtonViewCancel_Click(object a, EventArgs b)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Others

        private void inVoiceResult_KeyDown(object a, KeyEventArgs b)
        {
            if (b.KeyCode == Keys.F2)
                btnView.Button(ButtonType.Save).PerformClick();
            else if (b.KeyCode == Keys.F5)
                return;
            else if (b.KeyCode == Keys.Escape)
                btnView.Button(ButtonType.Exit).PerformClick();
        }

        void NewXKala_Click(object a, EventArgs b)
        {
            var frm = new FrmSearchKala(true);
            if (lstKalaIds != null && lstKalaIds.Any())
                frm.lstSelectedID = lstKalaIds;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                lstKalaIds = frm.lstSelectedID;
                CheckStateSourceAccountSelectedID();
            }
        }

        void cmd_CheckedChanged(object a, EventArgs b)
        {
            CheckState();
        }

        void rdbRoleChanged(object a, EventArgs b)
        {
            CheckState();
        }

        void CheckState()
        {
            ucKarbarProperty1.Visible = ucKarbarProperty1.Enabled = rdbKarbar.Checked;
            cmbRole.Visible = cmbRole.Enabled = !rdbKarbar.Checked;
        }

        void cmbTypeSelectedValueChanged(object a, EventArgs b)
        {
            if (cmbType.SelectedValue == null)
                return;

            label9.Visible = cmbStateMatchType.Enabled = cmbStateMatchType.Visible = false;
            label3.Visible = cmbKindPermission.Enabled = cmbKindPermission.Visible = false;
            label4.Visible = txtValue.Enabled = txtValue.Visible = false;

            ucKarbarProperty2.Visible = false;
            ucKarbarProperty2.Enabled = false;

            groupBox1.Visible = groupBox1.Enabled = false;

            txtRestValue.WaterMark = "";
            label10.Visible = txtRestValue.Enabled = txtRestValue.Visible = false;

            ucKalaProperty1.Visible = ucKalaProperty1.Enabled = false;

            lblSelectedKala.Visible = btnSearchKala.Enabled = btnSearchKala.Visible = false;
            tableLayoutPanel1.RowStyles[_ViewIndexStateMatch].Height = 0f;
            tableLayoutPanel1.RowStyles[_ViewIndexUser].Height = 0f;
            tableLayoutPanel1.RowStyles[_ViewIndexKindPermission].Height = 0f;
            tableLayoutPanel1.RowStyles[_ViewIndexValue].Height = 0f;
            tableLayoutPanel1.RowStyles[_ViewIndexIsAllowed].Height = 0f;
            tableLayoutPanel1.RowStyles[_ViewIndexKala].Height = 0f;
            tableLayoutPanel1.RowStyles[_ViewIndexRestValue].Height = 0f;
            tableLayoutPanel1.RowStyles[_ViewIndexSelectedKala].Height = 0f;

            if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTNoeDocs_Mahdoodiat)
            {
                label9.Visible = cmbStateMatchType.Enabled = cmbStateMatchType.Visible = true;
                tableLayoutPanel1.RowStyles[_ViewIndexStateMatch].Height = 32;
            }
            else if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTLockTime)
            {
                ucKarbarProperty2.Visible = true;
                ucKarbarProperty2.Enabled = true;
                tableLayoutPanel1.RowStyles[_ViewIndexUser].Height = 32;
            }
            else if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTMojazGheyreMojaz)
            {
                label3.Visible = cmbKindPermission.Enabled = cmbKindPermission.Visible = true;
                tableLayoutPanel1.RowStyles[_ViewIndexKindPermission].Height = 32;
            }
            else if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTFieldShow)
            {
                label4.Visible = txtValue.Enabled = txtValue.Visible = true;
                tableLayoutPanel1.RowStyles[_ViewIndexValue].Height = 32;
            }
            else if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTQItem)
            {
                groupBox1.Enabled = true;
                groupBox1.Visible = true;
                tableLayoutPanel1.RowStyles[_ViewIndexIsAllowed].Height = 60;
            }
            else if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTRest || cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTRestYear)
            {
                label10.Visible = txtRestValue.Enabled = txtRestValue.Visible = ucKalaProperty1.Enabled = ucKalaProperty1.Visible = true;
                tableLayoutPanel1.RowStyles[_ViewIndexKala].Height = 32;
                tableLayoutPanel1.RowStyles[_ViewIndexRestValue].Height = 32;
                txtRestValue.WaterMark = cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTRest ? "موجودی انبار دائمی" : "موجودی انبار موقت";
            }
            else if (cmbType.SelectedValue.ToInt() == (int)NoeDomain.PRTFactorMojazPasDaryaftForUsers)
            {
                lblSelectedKala.Visible = btnSearchKala.Enabled = btnSearchKala.Visible = true;
                tableLayoutPanel1.RowStyles[_ViewIndexSelectedKala].Height = 32;
            }
        }

        void CheckStateSourceAccountSelectedID()
        {
            lblSelectedKala.Text = "";
            if (lstKalaIds == null || !lstKalaIds.Any())
                return;
            var bll = new KalaBll(CurrentUser);
            using (var conn = GetCnn())
            {
                var lst = bll.GetListIDCodeTitleView(lstKalaIds, conn);
                foreach (var kalaIdCodeTitleView in lst)
                    lblSelectedKala.Text += kalaIdCodeTitleView.Code + "، ";
            }
        }

        #endregion

        #region Designer

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmKarbarPermissionAdd));
            tableLayoutPanel1 = new TableLayoutPanel();
            btnSearchKala = new sButton();
            cmbType = new sComboBox();
            label1 = new Label();
            ucKarbarProperty2 = new ucKarbarProperty();
            label9 = new Label();
            cmbStateMatchType = new sComboBox();
            label3 = new Label();
            cmbKindPermission = new sComboBox();
            label4 = new Label();
            txtValue = new sTextBox();
            groupBox1 = new GroupBox();
            rdbNotAllowed = new sRadioButton();
            rdbIsAllowed = new sRadioButton();
            label10 = new Label();
            txtRestValue = new sTextBox();
            ucKalaProperty1 = new ucKalaProperty();
            lblSelectedKala = new Label();
            groupBox2 = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            ucKarbarProperty1 = new ucKarbarProperty();
            cmbRole = new sComboBox();
            rdbKarbar = new sRadioButton();
            rdbRole = new sRadioButton();
            btnView = new ucToolbarProperty();
            tableLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(btnSearchKala, 0, 9);
            tableLayoutPanel1.Controls.Add(cmbType, 1, 1);
            tableLayoutPanel1.Controls.Add(label1, 0, 1);
            tableLayoutPanel1.Controls.Add(ucKarbarProperty2, 0, 2);
            tableLayoutPanel1.Controls.Add(label9, 0, 3);
            tableLayoutPanel1.Controls.Add(cmbStateMatchType, 1, 3);
            tableLayoutPanel1.Controls.Add(label3, 0, 4);
            tableLayoutPanel1.Controls.Add(cmbKindPermission, 1, 4);
            tableLayoutPanel1.Controls.Add(label4, 0, 5);
            tableLayoutPanel1.Controls.Add(txtValue, 1, 5);
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 6);
            tableLayoutPanel1.Controls.Add(label10, 0, 8);
            tableLayoutPanel1.Controls.Add(txtRestValue, 1, 8);
            tableLayoutPanel1.Controls.Add(ucKalaProperty1, 0, 7);
            tableLayoutPanel1.Controls.Add(lblSelectedKala, 1, 9);
            tableLayoutPanel1.Controls.Add(groupBox2, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 11;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 90F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(542, 413);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // btnSearchKala
            // 
            btnSearchKala.Dock = DockStyle.Fill;
            btnSearchKala.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnSearchKala.Image = (Image)resources.GetObject("btnSearchKala.Image");
            btnSearchKala.ImageAlign = ContentAlignment.MiddleLeft;
            btnSearchKala.Location = new Point(395, 378);
            btnSearchKala.Name = "btnSearchKala";
            btnSearchKala.Size = new Size(144, 26);
            btnSearchKala.TabIndex = 28;
            btnSearchKala.TabStop = false;
            btnSearchKala.Tag = "button";
            btnSearchKala.Text = "انتخاب کالا";
            btnSearchKala.TextAlign = ContentAlignment.MiddleRight;
            btnSearchKala.ThemeIconID = "search";
            btnSearchKala.UseVisualStyleBackColor = true;
            btnSearchKala.Click += NewXKala_Click;
            // 
            // cmbType
            // 
            cmbType.DisplayMember = "Title";
            cmbType.Dock = DockStyle.Fill;
            cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbType.FormattingEnabled = true;
            cmbType.Location = new Point(3, 93);
            cmbType.Name = "cmbType";
            cmbType.Size = new Size(386, 24);
            cmbType.TabIndex = 1;
            cmbType.ValueMember = "ID";
            cmbType.SelectedValueChanged += cmbTypeSelectedValueChanged;
            // 
            // label1
            // 
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label1.Location = new Point(395, 90);
            label1.Name = "label1";
            label1.Size = new Size(144, 32);
            label1.TabIndex = 24;
            label1.Tag = "label";
            label1.Text = "نوع مجوز";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucKarbarProperty2
            // 
            ucKarbarProperty2.btnText = "";
            ucKarbarProperty2.Changed = false;
            ucKarbarProperty2.ChangedKarbar = false;
            tableLayoutPanel1.SetColumnSpan(ucKarbarProperty2, 2);
            ucKarbarProperty2.Dock = DockStyle.Fill;
            ucKarbarProperty2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucKarbarProperty2.LabelText = "کاربر مشاهده کننده";
            ucKarbarProperty2.lblText = "";
            ucKarbarProperty2.Location = new Point(4, 125);
            ucKarbarProperty2.lstColumnsSize = new int[] { 150, 150, 50 };
            ucKarbarProperty2.Margin = new Padding(4, 3, 4, 3);
            ucKarbarProperty2.MyKarbar = null;
            ucKarbarProperty2.Name = "ucKarbarProperty2";
            ucKarbarProperty2.RightToLeft = RightToLeft.Yes;
            ucKarbarProperty2.Size = new Size(534, 27);
            ucKarbarProperty2.TabIndex = 2;
            ucKarbarProperty2.txtText = "";
            ucKarbarProperty2.txtWaterMarkText = "کاربر";
            // 
            // label9
            // 
            label9.Dock = DockStyle.Fill;
            label9.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label9.Location = new Point(395, 155);
            label9.Name = "label9";
            label9.Size = new Size(144, 32);
            label9.TabIndex = 24;
            label9.Tag = "label";
            label9.Text = "نوع تطبیق";
            label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbStateMatchType
            // 
            cmbStateMatchType.DisplayMember = "Title";
            cmbStateMatchType.Dock = DockStyle.Fill;
            cmbStateMatchType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbStateMatchType.FormattingEnabled = true;
            cmbStateMatchType.Location = new Point(3, 158);
            cmbStateMatchType.Name = "cmbStateMatchType";
            cmbStateMatchType.Size = new Size(386, 24);
            cmbStateMatchType.TabIndex = 1;
            cmbStateMatchType.ValueMember = "ID";
            // 
            // label3
            // 
            label3.Dock = DockStyle.Fill;
            label3.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label3.Location = new Point(395, 187);
            label3.Name = "label3";
            label3.Size = new Size(144, 32);
            label3.TabIndex = 24;
            label3.Tag = "label";
            label3.Text = "مجوز";
            label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbKindPermission
            // 
            cmbKindPermission.DisplayMember = "Title";
            cmbKindPermission.Dock = DockStyle.Fill;
            cmbKindPermission.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbKindPermission.FormattingEnabled = true;
            cmbKindPermission.Location = new Point(3, 190);
            cmbKindPermission.Name = "cmbKindPermission";
            cmbKindPermission.Size = new Size(386, 24);
            cmbKindPermission.TabIndex = 1;
            cmbKindPermission.ValueMember = "ID";
            // 
            // label4
            // 
            label4.Dock = DockStyle.Fill;
            label4.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label4.Location = new Point(395, 219);
            label4.Name = "label4";
            label4.Size = new Size(144, 32);
            label4.TabIndex = 24;
            label4.Tag = "label";
            label4.Text = "فیلد";
            label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtValue
            // 
            txtValue.DisabledReplacePersianChar = false;
            txtValue.Dock = DockStyle.Fill;
            txtValue.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtValue.HelpIndex = null;
            txtValue.Location = new Point(3, 222);
            txtValue.MaxLength = 100;
            txtValue.Multiline = true;
            txtValue.Name = "txtValue";
            txtValue.RightToLeft = RightToLeft.Yes;
            txtValue.Size = new Size(386, 26);
            txtValue.TabIndex = 25;
            txtValue.Tag = "textbox";
            txtValue.ValidationCheck = ValidationStates.String;
            txtValue.WaterMark = "نام فیلد";
            // 
            // groupBox1
            // 
            tableLayoutPanel1.SetColumnSpan(groupBox1, 2);
            groupBox1.Controls.Add(rdbNotAllowed);
            groupBox1.Controls.Add(rdbIsAllowed);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(3, 254);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(536, 54);
            groupBox1.TabIndex = 26;
            groupBox1.TabStop = false;
            groupBox1.Text = "عملیات";
            // 
            // rdbNotAllowed
            // 
            rdbNotAllowed.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rdbNotAllowed.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            rdbNotAllowed.Location = new Point(178, 19);
            rdbNotAllowed.Name = "rdbNotAllowed";
            rdbNotAllowed.Size = new Size(138, 26);
            rdbNotAllowed.TabIndex = 1;
            rdbNotAllowed.Tag = "label";
            rdbNotAllowed.Text = "غیر مجاز";
            rdbNotAllowed.UseVisualStyleBackColor = true;
            // 
            // rdbIsAllowed
            // 
            rdbIsAllowed.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rdbIsAllowed.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            rdbIsAllowed.Location = new Point(348, 19);
            rdbIsAllowed.Name = "rdbIsAllowed";
            rdbIsAllowed.Size = new Size(138, 26);
            rdbIsAllowed.TabIndex = 1;
            rdbIsAllowed.Tag = "label";
            rdbIsAllowed.Text = "مجاز";
            rdbIsAllowed.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            label10.Dock = DockStyle.Fill;
            label10.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label10.Location = new Point(395, 343);
            label10.Name = "label10";
            label10.Size = new Size(144, 32);
            label10.TabIndex = 24;
            label10.Tag = "label";
            label10.Text = "مقدار";
            label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtRestValue
            // 
            txtRestValue.DisabledReplacePersianChar = false;
            txtRestValue.Dock = DockStyle.Fill;
            txtRestValue.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtRestValue.HelpIndex = null;
            txtRestValue.Location = new Point(3, 346);
            txtRestValue.MaxLength = 100;
            txtRestValue.Multiline = true;
            txtRestValue.Name = "txtRestValue";
            txtRestValue.RightToLeft = RightToLeft.Yes;
            txtRestValue.Size = new Size(386, 26);
            txtRestValue.TabIndex = 25;
            txtRestValue.Tag = "textbox";
            txtRestValue.TextAlign = HorizontalAlignment.Right;
            txtRestValue.ValidationCheck = ValidationStates.Double;
            txtRestValue.WaterMark = "مقدار";
            // 
            // ucKalaProperty1
            // 
            ucKalaProperty1.btnText = "";
            ucKalaProperty1.Changed = false;
            ucKalaProperty1.ChangedKala = false;
            tableLayoutPanel1.SetColumnSpan(ucKalaProperty1, 2);
            ucKalaProperty1.Dock = DockStyle.Fill;
            ucKalaProperty1.FC_ID = 0;
            ucKalaProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucKalaProperty1.lblText = "";
            ucKalaProperty1.Location = new Point(4, 314);
            ucKalaProperty1.lstColumnsSize = new int[] { 150, 100, 50 };
            ucKalaProperty1.Margin = new Padding(4, 3, 4, 3);
            ucKalaProperty1.MyKala = null;
            ucKalaProperty1.Name = "ucKalaProperty1";
            ucKalaProperty1.Pro_ID_Anbar = 0;
            ucKalaProperty1.Pro_ID_Color = 0;
            ucKalaProperty1.Pro_ID_Size = 0;
            ucKalaProperty1.Restoration_ID = 0;
            ucKalaProperty1.RightToLeft = RightToLeft.Yes;
            ucKalaProperty1.ShowRemind = false;
            ucKalaProperty1.Size = new Size(534, 26);
            ucKalaProperty1.TabIndex = 27;
            ucKalaProperty1.ToDate = 0;
            ucKalaProperty1.txtText = "";
            ucKalaProperty1.txtWaterMarkText = "کالا";
            // 
            // lblSelectedKala
            // 
            lblSelectedKala.AutoEllipsis = true;
            lblSelectedKala.Dock = DockStyle.Fill;
            lblSelectedKala.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            lblSelectedKala.ForeColor = Color.MediumBlue;
            lblSelectedKala.ImageAlign = ContentAlignment.MiddleRight;
            lblSelectedKala.Location = new Point(3, 375);
            lblSelectedKala.Name = "lblSelectedKala";
            lblSelectedKala.Size = new Size(386, 32);
            lblSelectedKala.TabIndex = 29;
            lblSelectedKala.Tag = "selected";
            lblSelectedKala.Text = "";
            lblSelectedKala.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            tableLayoutPanel1.SetColumnSpan(groupBox2, 2);
            groupBox2.Controls.Add(tableLayoutPanel2);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new Point(3, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(536, 84);
            groupBox2.TabIndex = 30;
            groupBox2.TabStop = false;
            groupBox2.Text = "کاربر / نقش";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 145F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(ucKarbarProperty1, 1, 0);
            tableLayoutPanel2.Controls.Add(cmbRole, 1, 1);
            tableLayoutPanel2.Controls.Add(rdbKarbar, 0, 0);
            tableLayoutPanel2.Controls.Add(rdbRole, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(3, 19);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(530, 62);
            tableLayoutPanel2.TabIndex = 1;
            // 
            // ucKarbarProperty1
            // 
            ucKarbarProperty1.btnText = "";
            ucKarbarProperty1.Changed = false;
            ucKarbarProperty1.ChangedKarbar = false;
            ucKarbarProperty1.Dock = DockStyle.Fill;
            ucKarbarProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucKarbarProperty1.lblText = "";
            ucKarbarProperty1.Location = new Point(3, 3);
            ucKarbarProperty1.lstColumnsSize = new int[] { 0, 150, 50 };
            ucKarbarProperty1.MyKarbar = null;
            ucKarbarProperty1.Name = "ucKarbarProperty1";
            ucKarbarProperty1.RightToLeft = RightToLeft.Yes;
            ucKarbarProperty1.Size = new Size(379, 26);
            ucKarbarProperty1.TabIndex = 0;
            ucKarbarProperty1.txtText = "";
            ucKarbarProperty1.txtWaterMarkText = "کاربر";
            // 
            // cmbRole
            // 
            cmbRole.DisplayMember = "Title";
            cmbRole.Dock = DockStyle.Fill;
            cmbRole.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRole.Enabled = false;
            cmbRole.FormattingEnabled = true;
            cmbRole.Location = new Point(3, 35);
            cmbRole.Name = "cmbRole";
            cmbRole.Size = new Size(379, 24);
            cmbRole.TabIndex = 1;
            cmbRole.ValueMember = "ID";
            cmbRole.Visible = false;
            cmbRole.SelectedValueChanged += cmbTypeSelectedValueChanged;
            // 
            // rdbKarbar
            // 
            rdbKarbar.Checked = true;
            rdbKarbar.Dock = DockStyle.Fill;
            rdbKarbar.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            rdbKarbar.Location = new Point(388, 3);
            rdbKarbar.Name = "rdbKarbar";
            rdbKarbar.Size = new Size(139, 26);
            rdbKarbar.TabIndex = 1;
            rdbKarbar.TabStop = true;
            rdbKarbar.Tag = "label";
            rdbKarbar.Text = "کاربر";
            rdbKarbar.UseVisualStyleBackColor = true;
            rdbKarbar.CheckedChanged += cmd_CheckedChanged;
            // 
            // rdbRole
            // 
            rdbRole.Dock = DockStyle.Fill;
            rdbRole.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            rdbRole.Location = new Point(388, 35);
            rdbRole.Name = "rdbRole";
            rdbRole.Size = new Size(139, 26);
            rdbRole.TabIndex = 1;
            rdbRole.Tag = "label";
            rdbRole.Text = "نقش";
            rdbRole.UseVisualStyleBackColor = true;
            rdbRole.CheckedChanged += rdbRoleChanged;
            // 
            // btnView
            // 
            btnView.Changed = false;
            btnView.Dock = DockStyle.Bottom;
            btnView.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnView.Location = new Point(0, 413);
            btnView.Margin = new Padding(0);
            btnView.Name = "btnView";
            btnView.RightToLeft = RightToLeft.Yes;
            btnView.Size = new Size(542, 34);
            btnView.TabIndex = 38;
            // 
            // FrmKarbarPermissionAdd
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(542, 447);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(btnView);
            Name = "FrmKarbarPermissionAdd";
            Text = "مجوز کاربر";
            Load += FrmKarbarPermissionAdd_Load;
            KeyDown += inVoiceResult_KeyDown;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        private TableLayoutPanel tableLayoutPanel1;
        private ucKarbarProperty ucKarbarProperty1;
        private Label label1;
        private sComboBox cmbType;
        private ucKarbarProperty ucKarbarProperty2;
        private Label label9;
        private sComboBox cmbStateMatchType;
        private ucToolbarProperty btnView;
        private Label label3;
        private sComboBox cmbKindPermission;
        private Label label4;
        private sTextBox txtValue;
        private GroupBox groupBox1;
        private sRadioButton rdbIsAllowed;
        private sRadioButton rdbNotAllowed;
        private Label label10;
        private sTextBox txtRestValue;
        private ucKalaProperty ucKalaProperty1;
        public sButton btnSearchKala;
        public Label lblSelectedKala;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel2;
        private sRadioButton rdbKarbar;
        private sRadioButton rdbRole;
        private sComboBox cmbRole;

        #endregion
    }
}
