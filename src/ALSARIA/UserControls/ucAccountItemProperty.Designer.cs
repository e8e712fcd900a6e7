using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using ALSARIA.Resource;
using ALSARIA.Entity;
using ALSARIA.Controls;
namespace ALSARIA.UserControls
{
    public class ucAccountItemProperty : UserControl
    {
        public ucAccountItemProperty()
        {
            InitializeComponent();
        }

        public void Initialize(NoeAccountItem noe, NoeHesab noeHesab, bool addBlankRow)
        {
            if (DesignMode)
                return;

            if (noe == NoeAccountItem.Customer || noe == NoeAccountItem.Personnel)
            {
                this.tlpMain.ColumnStyles[2].Width = 0f;
                drp.Enabled = drp.Visible = false;
            }
            else
            {
                tlpMain.ColumnStyles[2].Width = ShowGroupAccountItemDropdown ? 200 : 0;
                if (ShowGroupAccountItemDropdown)
                    drp.Enabled = drp.Visible = true;

                using (HesabdariDBDataContext _db = Global.GetDB())
                {
                    var list =
                        _db.Domains.Where(
                            x =>
                                ((x.Dom_ID == (int) GroupSabtDomain.ModirAmel) ||
                                 (x.Dom_ID == (int) GroupSabtDomain.Sarparast)) &&
                                 (x.ID != (int) eDom.InputObject)).ToList().Distinct();

                    List<Domain> sourceList = list.ToList();
                    if (addBlankRow)
                        sourceList.Insert(0, new Domain { ID = -1, Title = "" });

                    drp.DataSource = sourceList;
                }
            }

            currentNoe = noe;
            currentNoeHesab = noeHesab;
        }

        public void SetAccountItem(int id)
        {
            using (HesabdariDBDataContext _db = Global.GetDB())
            {
                MyAccountItem = _db.AccountItems.Where(x => x.ID == id).FirstOrDefault();
            }
        }

        public bool ShowGroupAccountItemDropdown
        {
            get { return showGroupAccountItemDropdown; }
            set
            {
                showGroupAccountItemDropdown = value;
                drp.Enabled = drp.Visible = value;
                tlpMain.ColumnStyles[2].Width = value ? 200 : 0;
            }
        }

        private bool showGroupAccountItemDropdown = true;
        /// <summary>
        /// Use this Event to Handle AccountItem is changed
        /// </summary>
        public delegate void delAccountItemChanged();
        public event delAccountItemChanged AccountItemChanged;
        public AccountItem MyAccountItem
        {
            get { return myAccountItem; }
            set
            {
                myAccountItem = value;
                if (value == null)
                {
                    lblName.Text = string.Empty;
                    txtCode.Text = string.Empty;
                    lblName.Image = ALSARIA.Resource.Images.Png(ImageType.Empty);

                    if (AccountItemChanged != null)
                        AccountItemChanged();
                }
                else
                {
                    if (AccountItemChanged != null)
                        AccountItemChanged();

                    txtCode.Text = value.Code;
                    lblName.Text = value.Title;
                    lblName.Image = ALSARIA.Resource.Images.Gif(GifType.Loading);
                }
            }
        }

        private NoeAccountItem currentNoe;

        private NoeHesab currentNoeHesab;

        private AccountItem myAccountItem;

        private void txtCode_Leave(object a, EventArgs b)
        {
            if (txtCode.Text.Length == 0)
                MyAccountItem = null;
            else
            {
                using (HesabdariDBDataContext _db = Global.GetDB())
                {
                    if (currentNoe == NoeAccountItem.Personnel || currentNoe == NoeAccountItem.Customer)
                        MyAccountItem =
                            _db.AccountItems.FirstOrDefault(
                                x =>
                                    x.Dom_ID_Level == (int) currentNoe && x.Dom_ID_Status == (int) StatusType.Active &&
                                    x.Code.Equals(txtCode.Text.Trim()));
                    else
                        MyAccountItem =
                            (from dom in _db.Domains
                             join _a in _db.AccountItems on (int?)dom.ID equals _a.Dom_ID_TafsiliType
                             where _a.Dom_ID_Level == (int)currentNoe
                                && dom.Dom_ID_Type == (int)currentNoeHesab
                                && _a.Dom_ID_Status == (int)StatusType.Active
                                && _a.Code.Equals(txtCode.Text.Trim())
                             select _a).FirstOrDefault();
                }
            }
        }

        [DefaultValue(typeof(int[]), "120")]
        public int[] lstColumnsSize
        {
            get { return columnsSize; }
            set
            {
                columnsSize = value;
                if (value == null || value.Count() < 1)
                    return;

                tlpMain.ColumnStyles[0].Width = value[0];
            }
        }

        private int[] columnsSize;

        protected override void OnPaint(PaintEventArgs e)
        {
            if (lstColumnsSize != null && lstColumnsSize.Count() >= 1)
            {
                tlpMain.ColumnStyles[0].Width = lstColumnsSize[0];
            }

            base.OnPaint(e);
        }

        private void btnSearch_Click(object a, EventArgs b)
        {
            ALSARIA.Controls.frmBaseView form = null;
            if (currentNoe == NoeAccountItem.Personnel)
            {
                form =
                    (ALSARIA.Controls.frmBaseView)
                    new HIAssembly().LoadFormWithAssembly("HI.UserControls", "ucAccountItemPersonnelAdd", new object[] { true });
            }
            else if (currentNoe == NoeAccountItem.Customer)
            {
                form =
                    (ALSARIA.Controls.frmBaseView)
                    new HIAssembly().LoadFormWithAssembly("HI.UserControls", "ucAccountItemCustomerAdd", new object[] { true });
            }
            else
            {
                form =
                    (ALSARIA.Controls.frmBaseView)
                    new HIAssembly().LoadFormWithAssembly("HI.UserControls", "ucAccountItemView", new object[] { currentNoe, (int)currentNoeHesab });
            }

            if (form == null)
                return;

            using (form)
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    SetAccountItem(form.CurrentID);
                }
            }
        }

        private void txtCode_SearchFor(object a, EventArgs b)
        {
            btnSearch.PerformClick();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAccountItemProperty));
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblName = new System.Windows.Forms.Label();
            this.btnSearch = new ALSARIA.Controls.sButton();
            this.drp = new ALSARIA.Controls.sComboBox();
            this.txtCode = new ALSARIA.Controls.sTextBox();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tlpMain.Controls.Add(this.lblName, 1, 0);
            this.tlpMain.Controls.Add(this.btnSearch, 3, 0);
            this.tlpMain.Controls.Add(this.drp, 2, 0);
            this.tlpMain.Controls.Add(this.txtCode, 0, 0);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMain.Name = "G0dNTqUEp8";
            this.tlpMain.RowCount = 1;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(542, 30);
            this.tlpMain.TabIndex = 6;
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.AutoSize = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblName.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblName.Image = ((System.Drawing.Image)(resources.GetObject("lblName.Image")));
            this.lblName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblName.Location = new System.Drawing.Point(248, 0);
            this.lblName.Margin = new System.Windows.Forms.Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(177, 30);
            this.lblName.TabIndex = 8;
            this.lblName.Tag = "";
            this.lblName.Text = "نام";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(0, 0);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(48, 30);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "NotAdd";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.ThemeIconID = "126";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // drp
            // 
            this.drp.DisplayMember = "Title";
            this.drp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drp.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.drp.Location = new System.Drawing.Point(48, 0);
            this.drp.Margin = new System.Windows.Forms.Padding(0);
            this.drp.Name = "drp";
            this.drp.Size = new System.Drawing.Size(200, 26);
            this.drp.TabIndex = 3;
            this.drp.TabStop = false;
            this.drp.Tag = "NotAdd";
            this.drp.ValueMember = "ID";
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new System.Drawing.Point(425, 0);
            this.txtCode.Margin = new System.Windows.Forms.Padding(0);
            this.txtCode.MaxLength = 100;
            this.txtCode.Multiline = true;
            this.txtCode.Name = "DabNGeAfyu";
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.ShowlblClear = false;
            this.txtCode.Size = new System.Drawing.Size(117, 30);
            this.txtCode.TabIndex = 2;
            this.txtCode.Tag = "NotAdd";
            this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Correct;
            this.txtCode.WaterMark = "کد";
            this.txtCode.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(this.txtCode_SearchFor);
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            // 
            // ucAccountItemProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucAccountPropertySelector";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(542, 30);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private ALSARIA.Controls.sTextBox txtCode;
        public ALSARIA.Controls.sComboBox drp;
        public ALSARIA.Controls.sButton btnSearch;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        public System.Windows.Forms.Label lblName;
    }
}
