/*
 * Adds or edits one OtherProperty record used as a stock-taking period. The caller chooses the
 * mode through the constructor; for an edit it assigns MyObject, whose setter copies Code, Title
 * and Description into the controls. On save, the fields are validated and a new OtherProperty is
 * built from the controls. That object is passed to PeriodBll.Add or Update inside a transaction
 * on a context from GetDb. The dialog closes with OK only when that call returns true and the
 * commit succeeds.
 */
using System;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Store.Stock_TakingBll;
using ALSARIA.UserControls;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Static;
using ALSARIA.Controls;

namespace ALSARIA.Store.Stock_Taking
{
    public class FrmPeriodAdd : frmBaseNew
    {
        /// <summary>
        /// The setter also changes the window caption, so the title always matches the current
        /// mode.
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
                this.Text = value ? "ویرایش دوره" : "ثبت دوره جدید";
            }
        }

        #region Properties

        OtherProperty myObject;

        /// <summary>
        /// A non-null value fills the three fields, and null clears them for a new record. In edit
        /// mode, SaveChanges keeps the ID of the object stored here.
        /// </summary>
        public OtherProperty MyObject
        {
            get { return myObject; }
            set
            {
                myObject = value;

                if (value != null)//Edit or Show
                {
                    this.dp_Code.txtCode.Text = value.Code.ToString();
                    this.txt_Title.Text = value.Title;
                    this.txt_Description.Text = value.Description;
                }
                else//New
                {
                    this.dp_Code.txtCode.Text = string.Empty;
                    this.txt_Title.Text = string.Empty;
                    this.txt_Description.Text = string.Empty;
                }
            }
        }

        #endregion

        #region Components

        private IContainer components = null;

        #endregion Components

        public FrmPeriodAdd(bool forEdit)
        {
            components = null;
            InitializeComponent();

            var buttons = new System.Collections.Generic.List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Type = ButtonType.Save,
                    Click = Save_Click,
                    Shortcut = "F3"
                },
                new ToolbarButton
                {
                    Type = ButtonType.Exit,
                    Click = Exit_Click,
                    Shortcut = "ESC"
                }
            };
            this.tb_.Init(buttons, true, "");

            // Set after InitializeComponent so that the mode-specific caption replaces the
            // designer's default text.
            this.ForEdit = forEdit;
        }

        #region Check

        public override void CheckMahdoodiat()
        {
        }

        public override bool CheckFormFields()
        {
            // The code is checked only when editing, so a code of 0 is rejected in edit mode but
            // accepted for a new record.
            if (this.ForEdit)
            {
                if (this.dp_Code.txtCode.IntegerValue == 0)
                {
                    OkErrorMessage.ShowMessage("کد وارد شده اشتباه است");
                    return false;
                }
            }

            // Trim means a title made only of spaces counts as empty.
            if (this.txt_Title.Text.Trim().Length == 0)
            {
                OkErrorMessage.ShowMessage("وارد کردن دوره الزامی است");
                return false;
            }

            return true;
        }

        #endregion Check

        #region Method

        bool SaveChanges(HesabdariDBDataContext db)
        {
            // Each save builds a fresh object and copies only the ID from the edited record, or 0
            // for a new one. Any other property of the loaded record is therefore not carried
            // over.
            this.myObject = new OtherProperty() { ID = this.ForEdit ? this.myObject.ID : 0 };
            this.myObject.Code = this.dp_Code.txtCode.IntegerValue;
            this.myObject.Title = this.txt_Title.Text.Trim();
            this.myObject.Description = this.txt_Description.Text.Trim();
            this.myObject.Dom_ID = 786;

            var bll = new PeriodBll(UserStatic.CurrentUser);

            // The bool returned by the BLL decides whether Save_Click commits or rolls back.
            return this.ForEdit ? bll.Update(this.myObject, db) : bll.Add(this.myObject, db);
        }

        #endregion Method

        #region EventHandler

        private void Save_Click(object sender, EventArgs e)
        {
            if (!this.CheckFormFields()) return;

            using (var db = this.GetDb())
            {
                // The Add or Update call and the commit share this one transaction. On a false
                // result or an exception it is rolled back and the form stays open; for an
                // exception, its message is shown to the user.
                var tr = db.Database.BeginTransaction();
                try
                {
                    if (this.SaveChanges(db))
                    {
                        tr.Commit();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else tr.Rollback();
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Keys go through the toolbar buttons, so Save_Click still validates before saving.
        /// </summary>
        private void frmActions_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.tb_.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.tb_.Button(ButtonType.Exit).PerformClick();
            }
        }

        /// <summary>
        /// Both calls have empty bodies, so loading adds nothing beyond what the constructor and
        /// MyObject have already set.
        /// </summary>
        private void frmActions_Load(object sender, EventArgs e)
        {
            this.Load_dics();
            this.CheckMahdoodiat();
        }

        #endregion EventHandler

        #region Load

        private void Load_dics()
        {
        }

        #endregion Load

        #region Fields - Service

        private TableLayoutPanel tableLayoutPanel1;
        private Label lbl_Code;
        private ucAutoCodeProperty dp_Code;
        private ALSARIA.Controls.sTextBox txt_Description;
        private Label lbl_Name;
        private ALSARIA.Controls.sTextBox txt_Title;
        private ucToolbarProperty tb_;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Code = new System.Windows.Forms.Label();
            this.dp_Code = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.txt_Description = new ALSARIA.Controls.sTextBox();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.txt_Title = new ALSARIA.Controls.sTextBox();
            this.tb_ = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 384F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lbl_Code, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dp_Code, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_Description, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Name, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt_Title, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(534, 127);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lbl_Code
            // 
            this.lbl_Code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Code.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_Code.Location = new System.Drawing.Point(387, 32);
            this.lbl_Code.Name = "lbl_Code";
            this.lbl_Code.Size = new System.Drawing.Size(144, 32);
            this.lbl_Code.TabIndex = 22;
            this.lbl_Code.Tag = "1";
            this.lbl_Code.Text = "نام";
            this.lbl_Code.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dp_Code
            // 
            this.dp_Code.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.dp_Code, 2);
            this.dp_Code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dp_Code.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dp_Code.LabelText = "کد دوره";
            this.dp_Code.Location = new System.Drawing.Point(3, 3);
            this.dp_Code.lstColumnsSize = new int[] {
        150,
        80,
        80};
            this.dp_Code.Name = "dp_Code";
            this.dp_Code.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dp_Code.ShowDeleteButton = false;
            this.dp_Code.ShowEditButton = false;
            this.dp_Code.Size = new System.Drawing.Size(528, 26);
            this.dp_Code.TabIndex = 0;
            this.dp_Code.txtText = "";
            this.dp_Code.txtWaterMarkText = "224";
            // 
            // txt_Description
            // 
            this.txt_Description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Description.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Description.HelpIndex = null;
            this.txt_Description.Location = new System.Drawing.Point(3, 67);
            this.txt_Description.Multiline = true;
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Description.Size = new System.Drawing.Size(378, 57);
            this.txt_Description.TabIndex = 8;
            this.txt_Description.Tag = "2";
            this.txt_Description.WaterMark = "";
            // 
            // lbl_Name
            // 
            this.lbl_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Name.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_Name.Location = new System.Drawing.Point(387, 64);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(144, 63);
            this.lbl_Name.TabIndex = 18;
            this.lbl_Name.Tag = "1";
            this.lbl_Name.Text = "توضیحات";
            this.lbl_Name.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_Title
            // 
            this.txt_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Title.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Title.HelpIndex = null;
            this.txt_Title.Location = new System.Drawing.Point(3, 35);
            this.txt_Title.Multiline = true;
            this.txt_Title.Name = "txt_Title";
            this.txt_Title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Title.Size = new System.Drawing.Size(378, 26);
            this.txt_Title.TabIndex = 1;
            this.txt_Title.Tag = "2";
            this.txt_Title.WaterMark = "";
            // 
            // tb_
            // 
            this.tb_.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tb_.Location = new System.Drawing.Point(0, 127);
            this.tb_.Margin = new System.Windows.Forms.Padding(0);
            this.tb_.Name = "tb_";
            this.tb_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_.Size = new System.Drawing.Size(534, 34);
            this.tb_.TabIndex = 44;
            // 
            // FrmPeriodAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 161);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tb_);
            this.MinimumSize = new System.Drawing.Size(550, 200);
            this.Name = "FrmPeriodAdd";
            this.Text = "دوره جدید";
            this.Load += new System.EventHandler(this.frmActions_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmActions_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
