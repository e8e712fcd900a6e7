/*
 * A WinForms control that picks an accounting voucher by its number within a chosen finance cycle
 * and organization unit, then shows a summary line for it. Every path that selects a voucher ends
 * by assigning MyVoucher: leaving the number box, choosing from the search dialog, pressing
 * Ctrl+Z, or setting ID. That setter raises VoucherChanged, fills the number box and summary
 * label, and moves both selectors to the voucher's cycle and unit. Init must be called after
 * construction to load the two selectors and default them to the current user. Leaving the number
 * box records the outgoing voucher in a history that Ctrl+Z steps back through.
 */
using Entity =  ALSARIA.Entity;

using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using ALSARIA.UserControls.Forms;
using System;


namespace ALSARIA.UserControls
{
    public class ucVoucherProperty : ALSARIA.Controls.ucBase
    {
        /// <summary>
        /// Points one past the newest history entry after each save, and Ctrl+Z decrements it
        /// before reading. For example, after saving IDs 5 and 9 it is 2, the first Ctrl+Z loads
        /// index 1 (ID 9), the next loads index 0 (ID 5), and further presses stop at 0.
        /// </summary>
        private int lastIndex;
        /// <summary>
        /// Voucher IDs recorded by SaveLastVoucher; entries are only ever added, so duplicates
        /// accumulate.
        /// </summary>
        private List<int> LastVouchersList;

        public ucVoucherProperty()
        {
            InitializeComponent();
            // Goes through the lstColumnsSize setter, which sizes the first three table columns at
            // once; OnPaint reapplies the same widths on every repaint.
            lstColumnsSize = new int[] { 85 , 120 , 54 };

        LabelName.Text = " سند  "; 
        btnSearch.Text = " جستجوي"; 
        lblName.Text = ""; 
            ChangedVoucher = false;
            LastVouchersList = new List<int>();
        }

        /// <summary>
        /// Any exception is caught and ignored, so if loading fails the selectors can stay empty
        /// and the caller is not told.
        /// </summary>
        public void Init()
        {
            
            try
            {
                ddlFinance_cycle.Initialize();
                ddlFinance_cycle.DisplayMember = "Code";

                ucVoucherOrganizationName .Initialize();

                // Defaults come from the logged-in user, so searches and number lookups start in
                // that user's cycle and unit.
                ddlFinance_cycle.SelectedValue = ALSARIA.Static.UserStatic.CurrentUser.Current.FC_ID;
                ucVoucherOrganizationName.SelectedValue = ALSARIA.Static.UserStatic.CurrentUser.Current.Pro_ID_VahedMali;
                
                
            LabelName.Text = " سند  "; 
            }
            catch (Exception)
            {}
        }

        public int SelectedFC_ID
        {
            // Read from the selector each time rather than stored, so it follows any change,
            // including the sync done by the MyVoucher setter.
            get { return ALSARIA.Utility.Types.ToInt(ddlFinance_cycle.SelectedValue); }
        }

        public int SelectedOrg_ID
        {
            get { return ALSARIA.Utility.Types.ToInt(ucVoucherOrganizationName.SelectedValue); }
        }
        
        /// <summary>
        /// Opens a data context just for this lookup and disposes it when the lookup returns.
        /// </summary>
        public void SetVoucher(int id)
        {
            using (Entity.HesabdariDBDataContext db = Entity.Global.GetDB())
            {
                SetVoucher(id, db);
            }
        }

        /// <summary>
        /// Zero or negative IDs clear the selection; an ID with no matching row also yields null
        /// through FirstOrDefault, and both cases show the error image.
        /// </summary>
        public void SetVoucher(int id, Entity.HesabdariDBDataContext db)
        {
            if (id > 0)
            {
                MyVoucher = db.Vouchers.FirstOrDefault(p => p.ID == id);
            }
            else
            {
                MyVoucher = null;
            }
            
        }

        /// <summary>
        /// Does nothing when no voucher is selected, so clearing the box never adds a history
        /// entry.
        /// </summary>
        private void SaveLastVoucher()
        {
            if (MyVoucher != null)
            {
                LastVoucher = MyVoucher;
                LastVouchersList.Add(MyVoucher.ID);
                lastIndex = LastVouchersList.Count;
            }
        }

        void txtCode_Leave(object sender, System.EventArgs e)
        {
            // An empty box clears the selection without touching the history.
            if (txtCode.Text.Length == 0)
            {
                MyVoucher = null;
                return;
            }
            SaveLastVoucher();
            using (Entity.HesabdariDBDataContext db = GetDb())
            {
                // Matches on cycle, unit and integer number together; if nothing matches, the
                // selection is cleared and the error image shown.
                MyVoucher = db.Vouchers.FirstOrDefault(p => p.FC_ID == ALSARIA.Utility.Types.ToInt(ddlFinance_cycle.SelectedValue) && p.Pro_ID_VahedMali == ALSARIA.Utility.Types.ToInt(ucVoucherOrganizationName.SelectedValue) && p.Code == txtCode.IntegerValue);
            }
        }

        /// <summary>
        /// Lists the vouchers of the selected cycle and unit, highest number first, in a two-column
        /// search dialog; OK loads the chosen voucher by ID.
        /// </summary>
        void btnSearch_Click(object sender, EventArgs e)
        {
            List<ALSARIA.EntityView.IntializeGrid> ColumnList = new List<ALSARIA.EntityView.IntializeGrid>(); ; ColumnList.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = " شماره", Width = 50 }); ; ColumnList.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = "Title", NameFarsiCol = " عنوان", Width = 100 });


            var FC_ID = ALSARIA.Utility.Types.ToInt(ddlFinance_cycle.SelectedValue);
            var Pro_ID_VahedMali = ALSARIA.Utility.Types.ToInt(ucVoucherOrganizationName.SelectedValue);
            using (Entity.HesabdariDBDataContext db = GetDb())
            {
                // The inner join drops vouchers that have no matching type domain row, and
                // vouchers whose status is 164 are left out.
                var query1 = db.Vouchers.Join(db.Domains, a => a.Dom_ID_Noe, b => b.ID, (a, domNoe) => new { a, domNoe })
                    .Where(p => p.a.Dom_ID_Vaziat != 164 && p.a.FC_ID == FC_ID && p.a.Pro_ID_VahedMali == Pro_ID_VahedMali) ;

                var query = query1.Select(i => new { ID = i.a.ID, Code = i.a.Code, Title = i.domNoe.Title + ": " + i.a.Code.ToString() + "  " + " سند" }).ToList();
                if (query == null) return;
                query = query.OrderByDescending(p => p.Code).ToList();
                var frmSearch = new ALSARIA.UserControls.Forms.FrmSearch(ColumnList, query, "ID", "Code", "Title");
                // Places the dialog against this control, offset by the caption label's width so
                // it lines up with the number box.
                frmSearch.SetFrmAlign(frmSearch, this,(Width - LabelName.Width));
                frmSearch.txtWidth = txtCode.Width;

                frmSearch.LastKeyPressed = txtCode.GetLastPressedKey();
                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    MyVoucher = db.Vouchers.FirstOrDefault(p => p.ID == frmSearch.CurrentID);                    
                    // When focus is in the number box, moving it with Tab raises that box's Leave
                    // handler, which records the previous voucher in the history and looks the
                    // number up again.
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void txtCode_SearchFor(object sender, System.EventArgs e)
        {
            btnSearch.PerformClick();
        }

        /// <summary>
        /// Ctrl+Z walks the history backwards, while Space and Ctrl+Space both open the search
        /// dialog.
        /// </summary>
        void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z && LastVouchersList.Any())
            {
                if (lastIndex == 0) return;
                lastIndex--;
                using (Entity.HesabdariDBDataContext db = GetDb())
                {
                    // This assigns MyVoucher directly, so stepping back does not itself add a
                    // history entry.
                    MyVoucher = db.Vouchers.FirstOrDefault(p => p.ID == LastVouchersList[lastIndex]);

                }
            }
            // Space opens the search on its own; when Ctrl is held, the Ctrl+Space branch below
            // opens it instead.
            if (e.KeyCode == Keys.Space && !e.Control)
                btnSearch.PerformClick();

            if (e.Control && e.KeyCode == Keys.Space)
            { 
                btnSearch.PerformClick(); 
            }
        }

        public bool ChangedVoucher { get; set; }
        /// <summary>
        /// Handlers receive the old and new voucher IDs, with 0 meaning no voucher.
        /// </summary>
        public delegate void delVoucherChanged(object sender, ucVoucherEventArgs e);
        public event delVoucherChanged VoucherChanged;

        private Entity.Voucher LastVoucher { get; set; }
        
        /// <summary>
        /// Reads 0 when nothing is selected; setting it goes through SetVoucher, which opens its
        /// own data context.
        /// </summary>
        public int ID
        {
            get
            {
                return MyVoucher == null ? 0 : MyVoucher.ID;
            }
            set
            {
                SetVoucher(value);   
            }
        }

        Entity.Voucher _MyVoucher;
        public Entity.Voucher MyVoucher
        {
            get
            {
                return _MyVoucher;
            }           
            // Both IDs default to 0 for null. Clearing an existing voucher raises VoucherChanged,
            // but clearing an empty control does not, though the display is still reset. A new
            // voucher raises the event only when its ID differs, so switching from 12 to 30 raises
            // it with 12 and 30, while assigning 30 again only refreshes the display.
            set
            {
                var oldValue = 0;
                var newValue = 0;
                if (_MyVoucher != null)
                {
                    oldValue = _MyVoucher.ID;
                }
                else
                {
                   oldValue =0;
                }
                if ( value != null)
                {
                    newValue = value.ID;
                }
                else
                {
                    newValue = 0;
                }
                bool changed = false;
                if (value == null )
                {
                    if (_MyVoucher != null)
                    {
                        changed = true;
                    }
                }

                // Stored before the event fires, so handlers that read MyVoucher or ID see the new
                // voucher.
                _MyVoucher = value ;
                ucVoucherEventArgs e = new ucVoucherEventArgs(oldValue, newValue);
                if (value == null)
                {
                    if (changed)
                    {
                        if (VoucherChanged != null)
                        {
                            VoucherChanged(this, e);
                        }
                    }
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;

                    lblName.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.Error);
                }
                else
                {
                    if (oldValue != newValue)
                    {
                        
                        if (VoucherChanged != null)
                        {
                            VoucherChanged(this, e);
                        }
                    }
                    // Set on every non-null assignment, including one with the same ID; only the
                    // constructor sets it back to false.
                    ChangedVoucher = true;
                    Common_BLL.DomainBll DB = new Common_BLL.DomainBll(ALSARIA.Static.UserStatic.CurrentUser);
                    using (var db = base.GetDb())
                    {
                   
                        Entity.Domain d = DB.GetByID(value.Dom_ID_Noe, db);
                        Common_BLL.HesabhayeTafsiliBll _HT_BL = new Common_BLL.HesabhayeTafsiliBll(ALSARIA.Static.UserStatic.CurrentUser);

                        // Moving the selectors keeps later number lookups and searches in this
                        // voucher's cycle and unit.
                        ddlFinance_cycle.SelectedValue = value.FC_ID;
                        ucVoucherOrganizationName.SelectedValue = value.Pro_ID_VahedMali;

                        txtCode.Text = value.Code.ToString();
                        string title = "شماره سند: " + value.Code.ToString() + "   "
                            + " سند";
                        lblName.Text = title + " تاریخ : " + value.Tarikh.ToString("0000/00/00");

                        lblName.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.SmallChecked);


                    }
                } 
            }
        }

        [DefaultValue("--")]
        public string LabelText
        {
            get
            {
                return LabelName.Text;
            }
            set
            {
                LabelName.Text = value;
            }
        }

        [DefaultValue(" ")]
        public string lblText
        {
            get
            {
                return lblName.Text;
            }
            set
            {
                lblName.Text = value;
            }
        }
        [DefaultValue(" ")]
        public string btnText
        {
            get
            {
                return btnSearch.Text;
            }
            set
            {
                btnSearch.Text = value;
            }
        }

        public string txtText
        {
            get
            {
                return txtCode.Text;
            }
            set
            {
                txtCode.Text = value;
            }
        }

        [DefaultValue(" ")]
        public string txtWaterMarkText
        {
            get
            {
                return txtCode.WaterMark;
            }
            set
            {
                txtCode.WaterMark = value;
            }
        }

        int[] _LstColumnsSize;
        /// <summary>
        /// The widths are reapplied on each paint; the array needs at least three entries or
        /// indexing throws.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (lstColumnsSize != null)
            {
                this.tbl.ColumnStyles[0].Width = lstColumnsSize[0];
                this.tbl.ColumnStyles[1].Width = lstColumnsSize[1];
                this.tbl.ColumnStyles[2].Width = lstColumnsSize[2];
            } 
            base.OnPaint(e);
        }

        /// <summary>
        /// A null array keeps the current widths; otherwise the first three values set the first
        /// three table columns at once.
        /// </summary>
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get
            {
                return _LstColumnsSize;  
            }
            set
            {
                _LstColumnsSize = value;  
                if (value != null)
                { 
                    this.tbl.ColumnStyles[0].Width = value[0];
                    this.tbl.ColumnStyles[1].Width = value[1];
                    this.tbl.ColumnStyles[2].Width = value[2];
                }  
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table has five columns and three rows: caption, number box, search button and the
        /// two selectors on row one, and the summary label spanning all five columns on row two.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVoucherProperty));
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.btnSearch = new ALSARIA.Controls.sButton();
            this.LabelName = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtCode = new ALSARIA.Controls.sTextBox();
            this.ddlFinance_cycle = new ucFinance_CycleProperty();
            this.ucVoucherOrganizationName = new ucOrganizationProperty();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 5;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Controls.Add(this.btnSearch, 2, 0);
            this.tbl.Controls.Add(this.LabelName, 0, 0);
            this.tbl.Controls.Add(this.lblName, 0, 1);
            this.tbl.Controls.Add(this.txtCode, 1, 0);
            this.tbl.Controls.Add(this.ddlFinance_cycle, 3, 0);
            this.tbl.Controls.Add(this.ucVoucherOrganizationName, 4, 0);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Margin = new System.Windows.Forms.Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 3;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Size = new System.Drawing.Size(422, 56);
            this.tbl.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(168, 1);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(53, 26);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = " جستجوي";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // LabelName
            // 
            this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.LabelName.Location = new System.Drawing.Point(322, 0);
            this.LabelName.Margin = new System.Windows.Forms.Padding(0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(100, 28);
            this.LabelName.TabIndex = 6;
            this.LabelName.Text = "";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.AutoSize = true;
            this.tbl.SetColumnSpan(this.lblName, 5);
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblName.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblName.Image = ((System.Drawing.Image)(resources.GetObject("lblName.Image")));
            this.lblName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblName.Location = new System.Drawing.Point(0, 28);
            this.lblName.Margin = new System.Windows.Forms.Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(422, 28);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new System.Drawing.Point(223, 1);
            this.txtCode.Margin = new System.Windows.Forms.Padding(1);
            this.txtCode.MaxLength = 15;
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Size = new System.Drawing.Size(98, 26);
            this.txtCode.TabIndex = 1;
            this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtCode.WaterMark = " ";
            this.txtCode.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(this.txtCode_SearchFor);
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            // 
            // ddlFinance_cycle
            // 
            this.ddlFinance_cycle.AddBlankRow = false;
            this.ddlFinance_cycle.Changed = false;
            this.ddlFinance_cycle.DisplayMember = "";
            this.ddlFinance_cycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddlFinance_cycle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ddlFinance_cycle.Location = new System.Drawing.Point(108, 1);
            this.ddlFinance_cycle.lstColumnsSize = new int[1];
            this.ddlFinance_cycle.Margin = new System.Windows.Forms.Padding(1);
            this.ddlFinance_cycle.Name = "ddlFinance_cycle";
            this.ddlFinance_cycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ddlFinance_cycle.SelectedValue = null;
            this.ddlFinance_cycle.SelectedYear = null;
            this.ddlFinance_cycle.Size = new System.Drawing.Size(58, 26);
            this.ddlFinance_cycle.TabIndex = 7;
            // 
            // ucVoucherOrganizationName
            // 
            this.ucVoucherOrganizationName.AddBlankRow = false;
            this.ucVoucherOrganizationName.Changed = false;
            this.ucVoucherOrganizationName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVoucherOrganizationName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucVoucherOrganizationName.Location = new System.Drawing.Point(1, 1);
            this.ucVoucherOrganizationName.lstColumnsSize = new int[1];
            this.ucVoucherOrganizationName.Margin = new System.Windows.Forms.Padding(1);
            this.ucVoucherOrganizationName.Name = "ucVoucherOrganizationName";
            this.ucVoucherOrganizationName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucVoucherOrganizationName.SelectedOrganization = null;
            this.ucVoucherOrganizationName.SelectedValue = null;
            this.ucVoucherOrganizationName.Size = new System.Drawing.Size(105, 26);
            this.ucVoucherOrganizationName.TabIndex = 8;
            // 
            // ucVoucherProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Name = "ucVoucherProperty";
            this.Size = new System.Drawing.Size(422, 56);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label lblName;
        public ALSARIA.Controls.sTextBox txtCode;
        public System.Windows.Forms.Label LabelName;
        public ALSARIA.Controls.sButton btnSearch;
        public System.Windows.Forms.TableLayoutPanel tbl;
        /// <summary>
        /// The two selectors are private; their values are read through SelectedFC_ID and
        /// SelectedOrg_ID.
        /// </summary>
        private ucFinance_CycleProperty ddlFinance_cycle;
        private ucOrganizationProperty ucVoucherOrganizationName;

    }
}
