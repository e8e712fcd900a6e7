using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;

namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    public class frmFavoriteAdd : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        public ucToolbarProperty ucToolbar;

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private UserControls.ucTafsiliProperty ucTafsiliProperty;
        private System.Windows.Forms.Label label1;
        private Controls.sComboBox txtTitle;
        private List<ToolbarButton> _toolbarButtonList;
        private TafsiliProperty _tafsiliProperty = null;

        public frmFavoriteAdd(bool forEdit) : this(forEdit,0)
        {
        }

        public frmFavoriteAdd(bool forEdit, int id)
        {
            InitializeComponent();

            ForEdit = forEdit;

            var db = new CustomerClub_BLL.FavoriteBll(base.CurrentUser);

            #region Toolbar

            _toolbarButtonList = new List<ToolbarButton>();

            _toolbarButtonList.Add(new ToolbarButton()
            {
                Type = ButtonType.Save,
                Click = btnSave_Click,
            });
            _toolbarButtonList.Add(new ToolbarButton()
            {
                Type = ButtonType.Cancel,
                Click = btnCancel_Click,
            });

            #endregion Toolbar
            ucToolbar.Init(_toolbarButtonList, true);

            using (var dbx = GetDb())
            {
                var obj = db.GetFavoriteList(dbx);
                if (obj != null)
                    txtTitle.Items.AddRange(obj);

                if (id > 0)
                {
                    MyObject = db.GetByID(id, dbx);
                }
            }
        }

        public override bool ForEdit
        {
            get => base.ForEdit;
            set
            {
                base.ForEdit = value;
                Text = value ? ("ویرایش نام نشان شده") : ("افزودن نام نشان شده");
            }
        }

        public void SetTafsili(long id)
        {
            ucTafsiliProperty.SetTafsili(id);
            ucTafsiliProperty.Enabled = false;
        }

        #region MyObject

        public TafsiliProperty MyObject
        {
            get => _tafsiliProperty;
            set
            {
                _tafsiliProperty = value;

                if (value == null)
                {
                    this.ucTafsiliProperty.SetTafsili(0);
                    this.txtTitle.Text = "";
                }
                else
                {
                    this.ucTafsiliProperty.SetTafsili(value.Taf_ID);
                    this.txtTitle.Text = value.Value;
                }
            }
        }

        #endregion MyObject

        #region method

        public override void CheckMahdoodiat()
        {
        }

        public override bool CheckFormFields()
        {
            if (this.ucTafsiliProperty.MyTafsili == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("تفضیلی ثبت نشده");
                return false;
            }

            if (string.IsNullOrEmpty(this.txtTitle.Text))
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("نام خالی می باشد");
                return false;
            }
            return true;
        }

        #endregion method

        #region Events

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (!CheckFormFields())
                return;

            if (!ForEdit)
                _tafsiliProperty = new TafsiliProperty();

            _tafsiliProperty.Taf_ID = this.ucTafsiliProperty.MyTafsili.ID;
            _tafsiliProperty.Value = this.txtTitle.Text.Trim();

            var db = new CustomerClub_BLL.FavoriteBll(UserStatic.CurrentUser);
            using (var dbx = GetDb())
            {
                var tran = dbx.Database.BeginTransaction();
                try
                {
                    if (!ForEdit)
                    {
                        db.Add(_tafsiliProperty, dbx);
                    }
                    else
                    {
                        db.Update(_tafsiliProperty, dbx);
                    }

                    tran.Commit();

                    DialogResult = DialogResult.OK;

                    ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage();
                    this.Close();
                }
                catch (System.Exception ex)
                {
                    tran.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        private void ucDate_Changed(object sender, System.EventArgs e)
        {
            CheckMahdoodiat();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            this.Close();
        }

        private void frmBaseNew_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Cancel).PerformClick();
            }
        }

        #endregion Events

        private void frmFavoriteAdd_Shown(object sender, System.EventArgs e)
        {
            if (ucTafsiliProperty.MyTafsili != null)
                txtTitle.Focus();
            else ucTafsiliProperty.Focus();
        }

        #region  Windows Form Designer generated code

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFavoriteAdd));
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliProperty = new ALSARIA.UserControls.ucTafsiliProperty();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTitle = new ALSARIA.Controls.sComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("BHomaBold", 9F);
            this.ucToolbar.Location = new System.Drawing.Point(0, 71);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(492, 32);
            this.ucToolbar.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliProperty, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTitle, 1, 1);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(492, 71);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // ucTafsiliProperty
            // 
            this.ucTafsiliProperty.AI_ID_Moin = 0;
            this.ucTafsiliProperty.btnText = "...";
            this.ucTafsiliProperty.Changed = false;
            this.ucTafsiliProperty.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliProperty, 2);
            this.ucTafsiliProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty.FC_ID = 0;
            this.ucTafsiliProperty.Font = new System.Drawing.Font("BHomaBold", 9F);
            this.ucTafsiliProperty.LabelText = "طرف معامله :";
            this.ucTafsiliProperty.lblText = "";
            this.ucTafsiliProperty.Location = new System.Drawing.Point(3, 3);
            this.ucTafsiliProperty.lstColumnsSize = new int[] {
        120,
        100,
        50};
            this.ucTafsiliProperty.MyBankAccount = null;
            this.ucTafsiliProperty.MyCompany = null;
            this.ucTafsiliProperty.MyCost = null;
            this.ucTafsiliProperty.MyPeople = null;
            this.ucTafsiliProperty.MySandoogh = null;
            this.ucTafsiliProperty.MyService = null;
            this.ucTafsiliProperty.MyTafsili = null;
            this.ucTafsiliProperty.Name = "ucTafsiliProperty";
            this.ucTafsiliProperty.NoeHesabPeriod = Enums.NoeHesab._;
            this.ucTafsiliProperty.NoeHesabTafsili = Enums.NoeHesab._;
            this.ucTafsiliProperty.NoeHesabTafsiliList = ((System.Collections.Generic.List<Enums.NoeHesab>)(resources.GetObject("ucTafsiliProperty.NoeHesabTafsiliList")));
            this.ucTafsiliProperty.Pro_ID_VahedMali = 0;
            this.ucTafsiliProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty.ShowRemind = false;
            this.ucTafsiliProperty.Size = new System.Drawing.Size(486, 26);
            this.ucTafsiliProperty.TabIndex = 44;
            this.ucTafsiliProperty.ToDate = 0;
            this.ucTafsiliProperty.txtText = "";
            this.ucTafsiliProperty.txtWaterMarkText = "بدون تفصیل";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("BHomaBold", 11.25F);
            this.label1.Location = new System.Drawing.Point(375, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 32);
            this.label1.TabIndex = 2;
            this.label1.Tag = "";
            this.label1.Text = "نام :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTitle
            // 
            this.txtTitle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtTitle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Font = new System.Drawing.Font("BHomaBold", 11.25F);
            this.txtTitle.FormattingEnabled = true;
            this.txtTitle.Location = new System.Drawing.Point(3, 35);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(366, 26);
            this.txtTitle.TabIndex = 45;
            this.txtTitle.Tag = "";
            // 
            // frmFavoriteAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 103);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmFavoriteAdd";
            this.Text = "افزودن سال";
            this.Shown += new System.EventHandler(this.frmFavoriteAdd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBaseNew_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
