using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace ALSARIA.Finance.CorporateAccounting.uc
{
    public class ucAccountCompanyPropertyNew : System.Windows.Forms.UserControl
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public delegate void ChangeAccount(string str);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChangeAccount ChangeAccountEvent;
        public event ChangeAccount AccountChanged
        {
            add
            {
                ChangeAccount changeAccount = ChangeAccountEvent;
                ChangeAccount comparand;
                do
                {
                    comparand = changeAccount;
                    ChangeAccount value2 = (ChangeAccount)System.Delegate.Combine(comparand, value);
                    changeAccount = System.Threading.Interlocked.CompareExchange(ref ChangeAccountEvent, value2, comparand);
                }
                while ((object)changeAccount != comparand);
            }
            remove
            {
                ChangeAccount changeAccount = ChangeAccountEvent;
                ChangeAccount comparand;
                do
                {
                    comparand = changeAccount;
                    ChangeAccount value2 = (ChangeAccount)System.Delegate.Remove(comparand, value);
                    changeAccount = System.Threading.Interlocked.CompareExchange(ref ChangeAccountEvent, value2, comparand);
                }
                while ((object)changeAccount != comparand);
            }
        }

        public ucAccountCompanyPropertyNew()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            groupBox2 = new System.Windows.Forms.TableLayoutPanel();
            txtMoin = new ALSARIA.Controls.sTextBox();
            groupBox4 = new System.Windows.Forms.TableLayoutPanel();
            txtTafsili2 = new ALSARIA.Controls.sTextBox();
            groupBox1 = new System.Windows.Forms.TableLayoutPanel();
            txtKol = new ALSARIA.Controls.sTextBox();
            groupBox3 = new System.Windows.Forms.TableLayoutPanel();
            txtTafsili1 = new ALSARIA.Controls.sTextBox();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            tableLayoutPanel2.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel2.ColumnCount = 5;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(groupBox2, 1, 0);
            tableLayoutPanel2.Controls.Add(groupBox4, 3, 0);
            tableLayoutPanel2.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel2.Controls.Add(groupBox3, 2, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(1);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            tableLayoutPanel2.Size = new System.Drawing.Size(400, 30);
            tableLayoutPanel2.TabIndex = 1;
            // 
            // groupBox2
            // 
            groupBox2.ColumnCount = 2;
            groupBox2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            groupBox2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            groupBox2.Controls.Add(txtMoin, 0, 0);
            groupBox2.Controls.Add(label1, 1, 0);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(100, 0);
            groupBox2.Margin = new System.Windows.Forms.Padding(0);
            groupBox2.Name = "groupBox2";
            groupBox2.RowCount = 1;
            groupBox2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            groupBox2.Size = new System.Drawing.Size(100, 31);
            groupBox2.TabIndex = 2;
            // 
            // txtMoin
            // 
            txtMoin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtMoin.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtMoin.HelpIndex = null;
            txtMoin.Location = new System.Drawing.Point(1, 1);
            txtMoin.Margin = new System.Windows.Forms.Padding(1);
            txtMoin.Name = "txtMoin";
            txtMoin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtMoin.ShowlblClear = false;
            txtMoin.Size = new System.Drawing.Size(68, 26);
            txtMoin.TabIndex = 2;
            txtMoin.Tag = "مبلغ";
            txtMoin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtMoin.ValidationCheck = ALSARIA.Controls.ValidationStates.NumberNegative;
            txtMoin.WaterMark = "طرف حساب معین";
            
    txtMoin.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(this.txtMoin_SearchFor);
    
    txtMoin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoin_KeyDown);
    
    txtMoin.Leave += new System.EventHandler(this.txtMoin_Leave);
            // 
            // label1
            // 
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            label1.Location = new System.Drawing.Point(73, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(24, 31);
            label1.TabIndex = 5;
            label1.Text = "-";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            groupBox4.ColumnCount = 2;
            groupBox4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            groupBox4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            groupBox4.Controls.Add(txtTafsili2, 0, 0);
            groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox4.Location = new System.Drawing.Point(300, 0);
            groupBox4.Margin = new System.Windows.Forms.Padding(0);
            groupBox4.Name = "groupBox4";
            groupBox4.RowCount = 1;
            groupBox4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            groupBox4.Size = new System.Drawing.Size(100, 31);
            groupBox4.TabIndex = 4;
            // 
            // txtTafsili2
            // 
            txtTafsili2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtTafsili2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtTafsili2.HelpIndex = null;
            txtTafsili2.Location = new System.Drawing.Point(1, 1);
            txtTafsili2.Margin = new System.Windows.Forms.Padding(1);
            txtTafsili2.Name = "txtTafsili2";
            txtTafsili2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtTafsili2.ShowlblClear = false;
            txtTafsili2.Size = new System.Drawing.Size(68, 26);
            txtTafsili2.TabIndex = 4;
            txtTafsili2.Tag = "مبلغ";
            txtTafsili2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTafsili2.ValidationCheck = ALSARIA.Controls.ValidationStates.NumberNegative;
            txtTafsili2.WaterMark = "طرف حساب تفصیلی۲";
            
    txtTafsili2.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(this.txtTafsili2_SearchFor);
    
    txtTafsili2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTafsili2_KeyDown);
    
    txtTafsili2.Leave += new System.EventHandler(this.txtTafsili2_Leave);
            // 
            // groupBox1
            // 
            groupBox1.ColumnCount = 2;
            groupBox1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            groupBox1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            groupBox1.Controls.Add(txtKol, 0, 0);
            groupBox1.Controls.Add(label3, 1, 0);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Margin = new System.Windows.Forms.Padding(0);
            groupBox1.Name = "groupBox1";
            groupBox1.RowCount = 1;
            groupBox1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            groupBox1.Size = new System.Drawing.Size(100, 31);
            groupBox1.TabIndex = 1;
            // 
            // txtKol
            // 
            txtKol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtKol.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtKol.HelpIndex = null;
            txtKol.Location = new System.Drawing.Point(1, 1);
            txtKol.Margin = new System.Windows.Forms.Padding(1);
            txtKol.Name = "txtKol";
            txtKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtKol.ShowlblClear = false;
            txtKol.Size = new System.Drawing.Size(68, 26);
            txtKol.TabIndex = 1;
            txtKol.Tag = "مبلغ";
            txtKol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtKol.ValidationCheck = ALSARIA.Controls.ValidationStates.NumberNegative;
            txtKol.WaterMark = "طرف حساب کل";
            
    txtKol.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(this.txtKol_SearchFor);
    
    txtKol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKol_KeyDown);
    
    txtKol.Leave += new System.EventHandler(this.txtKol_Leave);
            // 
            // groupBox3
            // 
            groupBox3.ColumnCount = 2;
            groupBox3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            groupBox3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            groupBox3.Controls.Add(txtTafsili1, 0, 0);
            groupBox3.Controls.Add(label2, 1, 0);
            groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox3.Location = new System.Drawing.Point(200, 0);
            groupBox3.Margin = new System.Windows.Forms.Padding(0);
            groupBox3.Name = "groupBox3";
            groupBox3.RowCount = 1;
            groupBox3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            groupBox3.Size = new System.Drawing.Size(100, 31);
            groupBox3.TabIndex = 3;
            // 
            // txtTafsili1
            // 
            txtTafsili1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtTafsili1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtTafsili1.HelpIndex = null;
            txtTafsili1.Location = new System.Drawing.Point(1, 1);
            txtTafsili1.Margin = new System.Windows.Forms.Padding(1);
            txtTafsili1.Name = "txtTafsili1";
            txtTafsili1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtTafsili1.ShowlblClear = false;
            txtTafsili1.Size = new System.Drawing.Size(68, 26);
            txtTafsili1.TabIndex = 3;
            txtTafsili1.Tag = "مبلغ";
            txtTafsili1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTafsili1.ValidationCheck = ALSARIA.Controls.ValidationStates.NumberNegative;
            txtTafsili1.WaterMark = "طرف حساب تفصیلی۱";
            
    txtTafsili1.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(this.txtTafsili1_SearchFor);
    
    txtTafsili1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTafsili1_KeyDown);
    
    txtTafsili1.Leave += new System.EventHandler(this.txtTafsili1_Leave);
            // 
            // label2
            // 
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            label2.Location = new System.Drawing.Point(73, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(24, 31);
            label2.TabIndex = 5;
            label2.Text = "-";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            label3.Location = new System.Drawing.Point(73, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(24, 31);
            label3.TabIndex = 5;
            label3.Text = "-";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucAccountCompanyPropertyNew
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(tableLayoutPanel2);
            Name = "ucAccountCompanyPropertyNew";
            Size = new System.Drawing.Size(400, 30);
            tableLayoutPanel2.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
        }


        #region UIControlDefinition
        /// <summary>
        /// خصوصیت متد
        /// </summary>
        public void Init(int kolWidth, int moinWidth, int taf1Width, int taf2Width, bool showTafsili2)
        {
            this.tableLayoutPanel2.ColumnStyles[0].Width = kolWidth - 3;
            this.tableLayoutPanel2.ColumnStyles[1].Width = moinWidth;
            this.tableLayoutPanel2.ColumnStyles[2].Width = taf1Width;
            this.tableLayoutPanel2.ColumnStyles[3].Width = taf2Width;
            this.ShowTafsili2 = showTafsili2;
        }
        
        /// <summary>
        /// خصوصیت حساب تفصیلی۲
        /// </summary>
        public bool ShowTafsili2
        {
            get { return groupBox4.Visible; }
            set { groupBox4.Visible = groupBox4.Enabled = value; }
        }
        
        private ALSARIA.Entity.AccountItem _MyKol;
        /// <summary>
        /// خصوصیت حساب کل
        /// </summary>
        public ALSARIA.Entity.AccountItem MyKol
        {
            get { return _MyKol; }
            set
            {
                _MyKol = value;
                if (value != null)
                {
                    txtKol.Text = value.Code;
                    toolTip1.Show(value.Title, txtKol);
                }
                else
                {
                    txtKol.Text = string.Empty;
                }
            }
        }

        private ALSARIA.Entity.AccountItem _MyMoin;
        /// <summary>
        /// خصوصیت حساب معین
        /// </summary>
        public ALSARIA.Entity.AccountItem MyMoin
        {
            get { return _MyMoin; }
            set
            {
                _MyMoin = value;
                if (value != null)
                {
                    txtMoin.Text = value.Code;
                    toolTip1.Show(value.Title, txtMoin);
                }
                else
                {
                    txtMoin.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// خصوصیت حساب تفصیلی
        /// </summary>
        private ALSARIA.Entity.Tafsili _MyTafsili1;
        public ALSARIA.Entity.Tafsili MyTafsili1
        {
            get { return _MyTafsili1; }
            set
            {
                _MyTafsili1 = value;
                if (value != null)
                {
                    txtTafsili1.Text = value.Code.ToString();
                    toolTip1.Show(value.Title, txtTafsili1);
                }
                else
                {
                    txtTafsili1.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// خصوصیت حساب تفصیلی۲
        /// </summary>
        private ALSARIA.Entity.Tafsili _MyTafsili2;
        public ALSARIA.Entity.Tafsili MyTafsili2
        {
            get { return _MyTafsili2; }
            set
            {
                _MyTafsili2 = value;
                if (value != null)
                {
                    txtTafsili2.Text = value.Code.ToString();
                    toolTip1.Show(value.Title, txtTafsili2);
                }
                else
                {
                    txtTafsili2.Text = string.Empty;
                }
            }
        }

        #endregion


        private void txtKol_Leave(object sender, System.EventArgs e)
        {
            if (ALSARIA.Utility.Types.IsNull(txtKol.Text.Trim()))
            {
                this.MyKol = null;
                GetAccountCompanyPropertyString();
            }
            else
            {
                ALSARIA.Entity.HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB();
                this.MyKol = new ALSARIA.Finance.Coding_BLL.KolBll(Static.UserStatic.CurrentUser).GetByCode(txtKol.Text.Trim(), db);
                GetAccountCompanyPropertyString();
            }
        }

        private void txtKol_SearchFor(object sender, System.EventArgs e)
        {
            SearchKol(null, null);
        }

        private void txtKol_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Space)
            {
                SearchKol(null, null);
            }
        }

        private void SearchKol(object sender, System.EventArgs e)
        {
            List<ALSARIA.EntityView.IntializeGrid> initItem = new List<ALSARIA.EntityView.IntializeGrid>();
            initItem.Add(new ALSARIA.EntityView.IntializeGrid
            {
                NameEnglishCol = "عنوان",
                NameFarsiCol = "کد",
                Width = 50
            });

            initItem.Add(new ALSARIA.EntityView.IntializeGrid
            {
                NameEnglishCol = "کد",
                NameFarsiCol = "عنوان",
                Width = 100
            });

            ALSARIA.Entity.HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB();

            List<ALSARIA.EntityView.KolView2> lstKol = new ALSARIA.Finance.Coding_BLL.KolBll(Static.UserStatic.CurrentUser).GetAll(false, db);

            frmSearchAccount frmAccount = new frmSearchAccount(initItem, lstKol, "عنوان", "کد", "عنوان");
            frmAccount.SetFrmAlign(frmAccount, this, this.Width);
            frmAccount.SetSearchPosition(txtKol.Width, txtKol.Height, groupBox4.Width + groupBox3.Width + groupBox2.Width);
            frmAccount.LastKeyPressed = txtKol.Text.Trim();
            if (frmAccount.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.MyKol = new ALSARIA.Finance.Coding_BLL.KolBll(Static.UserStatic.CurrentUser).GetByID(frmAccount.CurrentID, db);
                GetAccountCompanyPropertyString();
                txtMoin.Focus();
            }
        }

        private void txtMoin_Leave(object sender, System.EventArgs e)
        {
            if (ALSARIA.Utility.Types.IsNull(txtMoin.Text.Trim()))
            {
                this.MyMoin = null;
                GetAccountCompanyPropertyString();
            }
            else
            {
                ALSARIA.Entity.HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB();
                this.MyMoin = new ALSARIA.Finance.Coding_BLL.MoinBll(Static.UserStatic.CurrentUser).GetByCode(txtMoin.Text.Trim(), MyKol == null ? 0 : MyKol.ID, db);
                GetAccountCompanyPropertyString();
            }
        }

        private void txtMoin_SearchFor(object sender, System.EventArgs e)
        {
            SearchMoin(null, null);
        }

        private void txtMoin_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Space)
            {
                SearchMoin(null, null);
            }
        }

        private void SearchMoin(object sender, System.EventArgs e)
        {
            List<ALSARIA.EntityView.IntializeGrid> initItem = new List<ALSARIA.EntityView.IntializeGrid>();
            initItem.Add(new ALSARIA.EntityView.IntializeGrid
            {
                NameEnglishCol = "عنوان",
                NameFarsiCol = "کد",
                Width = 50
            });

            initItem.Add(new ALSARIA.EntityView.IntializeGrid
            {
                NameEnglishCol = "کد",
                NameFarsiCol = "عنوان",
                Width = 100
            });

            ALSARIA.Entity.HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB();

            List<ALSARIA.Finance.Coding_BLL.Models.MoinView> lstMoin = new Coding_BLL.MoinBll(Static.UserStatic.CurrentUser).GetAll(false,db);
            if (MyKol != null)
            { 
                lstMoin = lstMoin.Where(a => a.AI_ID_Kol == MyKol.ID).ToList();
            }

            frmSearchAccount frmAccount = new frmSearchAccount(initItem, lstMoin, "عنوان", "کد", "عنوان");
            frmAccount.SetFrmAlign(frmAccount, this, this.Width);
            frmAccount.SetSearchPosition(txtMoin.Width, txtMoin.Height, groupBox4.Width + groupBox3.Width);
            frmAccount.LastKeyPressed = txtMoin.Text.Trim();
            if (frmAccount.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.MyMoin = new ALSARIA.Finance.Coding_BLL.MoinBll(Static.UserStatic.CurrentUser).GetByID(frmAccount.CurrentID, db);
                GetAccountCompanyPropertyString();
                txtTafsili1.Focus();
            }
        }

        private void txtTafsili1_Leave(object sender, System.EventArgs e)
        {
            if (ALSARIA.Utility.Types.IsNull(txtTafsili1.Text))
            {
                MyTafsili1 = null;
                GetAccountCompanyPropertyString();
                return;
            }

            ALSARIA.Entity.HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB();
            ALSARIA.Common_BLL.HesabhayeTafsiliBll bll = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(Static.UserStatic.CurrentUser);

            long code = txtTafsili1.LongValue;
            if (MyTafsili1 == null || (MyTafsili1 != null && MyTafsili1.Code != txtTafsili1.LongValue))
            {
                //اگر تفصیلی وارد شده تکراری است
                if (bll.GetCodeCount(code, db) > 1)
                {
                    MyTafsili1 = null;
                    toolTip1.Show("کد وارد شده برای حساب های تفصیلی تکراری می باشد.", txtTafsili1);
                }
                else
                {
                    MyTafsili1 = bll.GetByCode(code, db);
                }
            }
            GetAccountCompanyPropertyString();
        }

        private void txtTafsili1_SearchFor(object sender, System.EventArgs e)
        {
            SearchTafsili1(null, null);
        }

        private void txtTafsili1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Space)
            {
                SearchTafsili1(null, null);
            }
        }

        private void SearchTafsili1(object sender, System.EventArgs e)
        {
            List<ALSARIA.EntityView.IntializeGrid> initItem = new List<ALSARIA.EntityView.IntializeGrid>();
            initItem.Add(new ALSARIA.EntityView.IntializeGrid
            {
                NameEnglishCol = "عنوان",
                NameFarsiCol = "کد",
                Width = 50
            });

            initItem.Add(new ALSARIA.EntityView.IntializeGrid
            {
                NameEnglishCol = "کد",
                NameFarsiCol = "عنوان",
                Width = 100
            });

            ALSARIA.Entity.HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB();

            List<ALSARIA.EntityView.TafsiliCodeNameView> lstTafsili1 = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(Static.UserStatic.CurrentUser).GetAllCodeName(db);

            frmSearchAccount frmAccount = new frmSearchAccount(initItem, lstTafsili1, "عنوان", "کد", "عنوان");
            frmAccount.SetFrmAlign(frmAccount, this, this.Width);
            frmAccount.SetSearchPosition(txtTafsili1.Width, txtTafsili1.Height, groupBox4.Width);
            frmAccount.LastKeyPressed = txtTafsili1.Text.Trim();
            if (frmAccount.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.MyTafsili1 = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(Static.UserStatic.CurrentUser).GetByID(frmAccount.CurrentID, db);
                GetAccountCompanyPropertyString();
                txtTafsili2.Focus();
            }
        }

        private void txtTafsili2_Leave(object sender, System.EventArgs e)
        {
            if (ALSARIA.Utility.Types.IsNull(txtTafsili2.Text))
            {
                MyTafsili2 = null;
                GetAccountCompanyPropertyString();
                return;
            }

            ALSARIA.Common_BLL.HesabhayeTafsiliBll bll = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(Static.UserStatic.CurrentUser);
            long code = txtTafsili2.LongValue;
            ALSARIA.Entity.HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB();
            if (MyTafsili2 == null || (MyTafsili2 != null && MyTafsili2.Code != txtTafsili2.LongValue))
            {
                //اگر تفصیلی وارد شده تکراری است
                if (bll.GetCodeCount(code, db) > 1)
                {
                    MyTafsili2 = null;
                    toolTip1.Show("کد وارد شده برای حساب های تفصیلی تکراری می باشد.", txtTafsili2);
                }
                else
                {
                    MyTafsili2 = bll.GetByCode(code, db);
                }
            }
            GetAccountCompanyPropertyString();
        }

        private void txtTafsili2_SearchFor(object sender, System.EventArgs e)
        {
            SearchTafsili2(null, null);
        }

        private void txtTafsili2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Space)
            {
                SearchTafsili2(null, null);
            }
        }

        private void SearchTafsili2(object sender, System.EventArgs e)
        {
            List<ALSARIA.EntityView.IntializeGrid> initItem = new List<ALSARIA.EntityView.IntializeGrid>();
            initItem.Add(new ALSARIA.EntityView.IntializeGrid
            {
                NameEnglishCol = "عنوان",
                NameFarsiCol = "کد",
                Width = 50
            });

            initItem.Add(new ALSARIA.EntityView.IntializeGrid
            {
                NameEnglishCol = "کد",
                NameFarsiCol = "عنوان",
                Width = 100
            });

            ALSARIA.Entity.HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB();

            List<ALSARIA.EntityView.TafsiliCodeNameView> lstTafsili1 = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(ALSARIA.Static.UserStatic.CurrentUser).GetAllCodeName(db);

            frmSearchAccount frmAccount = new frmSearchAccount(initItem, lstTafsili1, "عنوان", "کد", "عنوان");
            frmAccount.SetFrmAlign(frmAccount, this, this.Width);
            frmAccount.SetSearchPosition(txtTafsili2.Width, txtTafsili2.Height, 0);
            frmAccount.LastKeyPressed = txtTafsili2.Text.Trim();
            if (frmAccount.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.MyTafsili2 = new ALSARIA.Common_BLL.HesabhayeTafsiliBll(Static.UserStatic.CurrentUser).GetByID(frmAccount.CurrentID, db);
                GetAccountCompanyPropertyString();
            }
        }

        private void GetAccountCompanyPropertyString()
        {
            string accountTitle = string.Empty;
            if (MyKol != null)
            {
                accountTitle = MyKol.Title;
            }
            if (MyMoin != null)
            {
                accountTitle = accountTitle + " - " + MyMoin.Title;
            }
            if (MyTafsili1 != null)
            {
                accountTitle = accountTitle + " - " + MyTafsili1.Title;
            }
            if (MyTafsili2 != null)
            {
                accountTitle = accountTitle + " - " + MyTafsili2.Title;
            }
            if (ChangeAccountEvent != null)
            {
                ChangeAccountEvent(accountTitle);
            }
        }

        System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        System.Windows.Forms.TableLayoutPanel groupBox2;
        public ALSARIA.Controls.sTextBox txtMoin;
        System.Windows.Forms.TableLayoutPanel groupBox4;
        public ALSARIA.Controls.sTextBox txtTafsili2;
        System.Windows.Forms.TableLayoutPanel groupBox1;
        public ALSARIA.Controls.sTextBox txtKol;
        System.Windows.Forms.TableLayoutPanel groupBox3;
        public ALSARIA.Controls.sTextBox txtTafsili1;
        System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

        #endregion
    }
}
