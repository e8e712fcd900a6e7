/*
 * A WinForms control for picking one account item. It lays a code box, a name label, a group
 * dropdown and a search button out in one row. Initialize fills the dropdown with the groups of a
 * given level and type, and stores that level and type for later lookups. An item is chosen by
 * typing a code and leaving the box, by picking in the search dialog, or through SetAccountItem.
 * Each of these assigns MyAccountItem, which refreshes the box and label and raises
 * AccountItemChanged.
 */
namespace ALSARIA.Finance.Coding.uc
{
    using ALSARIA.Controls;
    using ALSARIA.Enums;
    using ALSARIA.Entity;
    using ALSARIA.Finance.Coding.FinancialCoding;
    using ALSARIA.Finance.Coding_BLL;
    using ALSARIA.Resource;
    using ALSARIA.Static;
    using ALSARIA.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Microsoft.EntityFrameworkCore;

    public class ucAccountItemProperty : UserControl
    {
        private NoeAccountItem MyNoe;
        private AccountTafsiliType Marbot;
        private TableLayoutPanel TableLayoutPanel1;
        private sTextBox txtAccountItemCode;
        public sButton btnSearch;


        private AccountItem _AccountItem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private delAccountItemChanged AccountItemChangedEvent;
        /// <summary>
        /// Holds the column widths; only the first entry is used, as the width of the code box
        /// column.
        /// </summary>
        private int[] lstColumnsSizeField;
        private IContainer components = null;

        public ucAccountItemProperty()
        {
            this.components = null;
            this.InitializeComponent();
        }
        public sComboBox drp;
        public Label lblName;

        /// <summary>
        /// Setting this property raises AccountItemChanged, if handlers are attached, whether the
        /// new value is null or an item.
        /// </summary>
        public AccountItem MyAccountItem
        {
            get => _AccountItem;

            set
            {
                this._AccountItem = value;
                if (value == null)
                {
                    this.lblName.Text = string.Empty;
                    this.txtAccountItemCode.Text = string.Empty;
                    this.lblName.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.Personel);
                    if (this.AccountItemChangedEvent != null)
                    {
                        this.AccountItemChangedEvent.Invoke();
                    }
                }
                else
                {
                    // Handlers run before the code box and label are updated, so they should read
                    // MyAccountItem and not the controls.
                    if (this.AccountItemChangedEvent != null)
                    {
                        this.AccountItemChangedEvent.Invoke();
                    }
                    this.txtAccountItemCode.Text = value.Code;
                    this.lblName.Text = value.Title;
                    this.lblName.Image = ALSARIA.Resource.Images.Gif(ALSARIA.Resource.GifType.progressbar);
                }
            }
        }
        /// <summary>
        /// Stores the level and type that txtAccountItemCode_Leave and the search dialog filter on,
        /// so it must run before either is used.
        /// </summary>
        public void Initialize(NoeAccountItem noe, AccountTafsiliType noeHesab, bool addBlankRow)
        {
            if (base.DesignMode)
            {
                return;
            }
            else
            {
                JadvalFareeBll CurrentBll = new JadvalFareeBll(ALSARIA.Static.UserStatic.CurrentUser);
                var db = Global.GetDB();
                // The join keeps only groups that have at least one account item. It yields one
                // row per item, so Distinct is needed to list each group once.
                List<GroohAccountItem> list = (from g in db.GroohAccountItems
                                               join ai in db.AccountItems on g.ID equals ai.Gro_AI_ID
                                               where g.Dom_ID_Level == (int)noe
                                               && g.Dom_ID_Type == (int)noeHesab
                                               select g).Distinct().ToList();

                // The blank row has ID -1; if it stays selected, -1 is the group ID passed to the
                // search dialog.
                if (addBlankRow)
                    list.Insert(0, new GroohAccountItem { ID = -1, Title = "" });
                this.drp.DataSource = list;

                this.MyNoe = noe;
                this.Marbot = noeHesab;
            }
        }

        /// <summary>
        /// Opens the search dialog for the stored level and the selected group, and loads the
        /// chosen ID only when the dialog returns OK.
        /// </summary>
        private void btnChooseOrAddNewSupplier_Click(object sender, EventArgs e)
        {
            using FrmHesabFareeView view = new FrmHesabFareeView(this.MyNoe, Types.ToInt(this.drp.SelectedValue));
            if (view.ShowDialog() == DialogResult.OK)
            {
                this.SetAccountItem(view.CurrentID);
            }
        }

        public event delAccountItemChanged AccountItemChanged
        {

            add
            {
                this.AccountItemChangedEvent += value;
            }
            remove
            {
                this.AccountItemChangedEvent -= value;
            }

        }

        [DefaultValue(typeof(int[]), "120")]
        public int[] lstColumnsSize
        {
            get => this.lstColumnsSizeField;

            set
            {
                this.lstColumnsSizeField = value;
                // A null or empty array is stored but leaves the current column width as it is.
                if ((value == null) || (value.Count<int>() < 1))
                {
                    return;
                }
                this.TableLayoutPanel1.ColumnStyles[0].Width = value[0];
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Reapplies the stored width on every paint, so layout changes cannot keep another
            // width.
            if ((this.lstColumnsSize != null) && (this.lstColumnsSize.Count<int>() >= 1))
            {
                this.TableLayoutPanel1.ColumnStyles[0].Width = this.lstColumnsSize[0];
            }
            base.OnPaint(e);
        }

        private void txtAccountItemCode_Leave(object sender, EventArgs e)
        {
            // The length test uses the untrimmed text, so whitespace alone goes on to the query,
            // where it matches nothing.
            if (this.txtAccountItemCode.Text.Length == 0)
            {
                this.MyAccountItem = null;
            }
            else
            {
                var db = Global.GetDB();
                // The code is trimmed and matched together with the stored level and type and
                // status 455. If no item matches, FirstOrDefault gives null and the control is
                // cleared.
                MyAccountItem = (from g in db.GroohAccountItems
                                 join ai in db.AccountItems on g.ID equals ai.Gro_AI_ID
                                 where ai.Dom_ID_Level == (int)MyNoe
                                 && g.Dom_ID_Type == (int)Marbot
                                 && ai.Dom_ID_Status == 455
                                 && ai.Code.Equals(this.txtAccountItemCode.Text.Trim())
                                 select ai).FirstOrDefault();
            }
        }

        /// <summary>
        /// Raised by the code box's SearchFor event; it opens the same dialog as clicking the
        /// search button.
        /// </summary>
        private void userControl11_SearchFor(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        /// <summary>
        /// An ID with no matching row sets MyAccountItem to null, which clears the control.
        /// </summary>
        public void SetAccountItem(int id)
        {
            var db = Global.GetDB();
            this.MyAccountItem = (from p in db.AccountItems
                                  where p.ID == id
                                  select p).FirstOrDefault();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new
            System.ComponentModel.ComponentResourceManager(typeof(ucAccountItemProperty));
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblName = new System.Windows.Forms.Label();
            btnSearch = new ALSARIA.Controls.sButton();
            drp = new ALSARIA.Controls.sComboBox();
            txtAccountItemCode = new ALSARIA.Controls.sTextBox();
            TableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.ColumnCount = 4;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 117F));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 48F));
            TableLayoutPanel1.Controls.Add(lblName, 1, 0);
            TableLayoutPanel1.Controls.Add(btnSearch, 3, 0);
            TableLayoutPanel1.Controls.Add(drp, 2, 0);
            TableLayoutPanel1.Controls.Add(txtAccountItemCode, 0, 0);
            TableLayoutPanel1.Dock = DockStyle.Fill;
            TableLayoutPanel1.Location = new Point(0, 0);
            TableLayoutPanel1.Margin = new Padding(0);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TableLayoutPanel1.Size = new Size(542, 30);
            TableLayoutPanel1.TabIndex = 6;
            // 
            // lblName
            // 
            lblName.AutoEllipsis = true;
            lblName.AutoSize = true;
            lblName.Dock = DockStyle.Fill;
            lblName.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
            lblName.ForeColor = Color.MediumBlue;
            lblName.Image = ((Image)(resources.GetObject("lblName.Image")));
            lblName.ImageAlign = ContentAlignment.MiddleRight;
            lblName.Location = new Point(237, 0);
            lblName.Margin = new Padding(0);
            lblName.Name = "lblName";
            lblName.Size = new Size(188, 30);
            lblName.TabIndex = 8;
            lblName.Tag = "y";
            lblName.Text = "###########";
            lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSearch
            // 
            btnSearch.Dock = DockStyle.Fill;
            btnSearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnSearch.Image = ((Image)(resources.GetObject("btnSearch.Image")));
            btnSearch.Location = new Point(0, 0);
            btnSearch.Margin = new Padding(0);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(49, 30);
            btnSearch.TabIndex = 4;
            btnSearch.TabStop = false;
            btnSearch.TextAlign = ContentAlignment.MiddleRight;
            btnSearch.ThemeIconID = "search";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new System.EventHandler(btnChooseOrAddNewSupplier_Click);
            // 
            // drp
            // 
            drp.DisplayMember = "Title";
            drp.Dock = DockStyle.Fill;
            drp.DropDownStyle = ComboBoxStyle.DropDownList;
            drp.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            drp.Location = new Point(49, 0);
            drp.Margin = new Padding(0);
            drp.Name = "drp";
            drp.Size = new Size(188, 26);
            drp.TabIndex = 3;
            drp.TabStop = false;
            drp.Tag = "y";
            drp.ValueMember = "ID";
            // 
            // txtAccountItemCode
            // 
            txtAccountItemCode.Dock = DockStyle.Fill;
            txtAccountItemCode.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtAccountItemCode.HelpIndex = null;
            txtAccountItemCode.Location = new Point(425, 0);
            txtAccountItemCode.Margin = new Padding(0);
            txtAccountItemCode.MaxLength = 100;
            txtAccountItemCode.Multiline = true;
            txtAccountItemCode.Name = "txtAccountItemCode";
            txtAccountItemCode.RightToLeft = RightToLeft.Yes;
            txtAccountItemCode.ShowlblClear = false;
            txtAccountItemCode.Size = new Size(117, 30);
            txtAccountItemCode.TabIndex = 2;
            txtAccountItemCode.Tag = "y";
            txtAccountItemCode.TextAlign = HorizontalAlignment.Right;
            txtAccountItemCode.ValidationCheck = ValidationStates.Info;
            txtAccountItemCode.WaterMark = "......";
            txtAccountItemCode.SearchFor += new sTextBox.delSearchFor(userControl11_SearchFor);
            txtAccountItemCode.Leave += new System.EventHandler(txtAccountItemCode_Leave);
            // 
            // ucAccountItemProperty
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(TableLayoutPanel1);
            Margin = new Padding(4, 3, 4, 3);
            Name = "ucAccountItemProperty";
            RightToLeft = RightToLeft.Yes;
            Size = new Size(542, 30);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Handlers get no arguments and read the new selection from MyAccountItem.
        /// </summary>
        public delegate void delAccountItemChanged();
    }
}
