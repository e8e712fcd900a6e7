/*
 * Voucher drop-downs (وضعیت / مرجع / نوع سند): a caption beside a drop-down bound to the Domain rows
 * of one list (VaziatSanad 161, MarjaSanad 126, NoeSanad 157), as ucLevelHesabProperty does for its
 * list. Title is shown, ID is the value; AddBlankRow puts an ID 0 row first. Written from the
 * callers (frmSanadAdd, frmVoucherView, frmVoucherHandler, frmSanadHandler).
 */
namespace ALSARIA.UserControls
{
    using ALSARIA.Common_BLL;
    using ALSARIA.Controls;
    using ALSARIA.Entity;
    using ALSARIA.Static;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class ucSanadDomainProperty : ucBase
    {
        private readonly int _domId;
        private int[] _lstcolumnsize;
        private TableLayoutPanel tableLayoutPanel1;
        public Label LabelName;
        public sComboBox drp;

        public delegate void delSelectedIndexChanged();
        public event delSelectedIndexChanged SelectedIndexChanged;

        public ucSanadDomainProperty() : this(0) { }

        protected ucSanadDomainProperty(int domId)
        {
            _domId = domId;
            InitializeComponent();
            if (!DesignMode && UserStatic.CurrentUser != null && domId != 0)
                Initialize();
        }

        private bool _addBlankRow;
        /// <summary>The designer sets it after the constructor bound the list: the list is bound again, so the blank row
        /// (no filter) stands first and is the one chosen, not the list's first row.</summary>
        public bool AddBlankRow
        {
            get { return _addBlankRow; }
            set { bool again = value != _addBlankRow && drp.DataSource != null; _addBlankRow = value; if (again) Initialize(); }
        }

        public string LableText
        {
            get { return LabelName.Text; }
            set { LabelName.Text = value; }
        }

        [DefaultValue(typeof(int[]), "100")]
        public int[] lstColumnsSize
        {
            get { return _lstcolumnsize; }
            set
            {
                _lstcolumnsize = value;
                if (value != null && value.Length >= 1)
                    tableLayoutPanel1.ColumnStyles[0].Width = value[0];
            }
        }

        /// <summary>Loads the list's rows into drp (again; AddBlankRow as it stands now).</summary>
        public void Initialize()
        {
            List<Domain> source;
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                source = new DomainBll(UserStatic.CurrentUser).GetByDom_ID(_domId, db);
            }
            if (AddBlankRow)
                source.Insert(0, new Domain { ID = 0, Title = "" });
            drp.DataSource = source;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The designer sets AddBlankRow after the constructor: bind again with it.
            if (!DesignMode && AddBlankRow && drp.DataSource is List<Domain> list && !list.Any(x => x.ID == 0))
            {
                object value = drp.SelectedValue;
                Initialize();
                if (value != null) drp.SelectedValue = value;
            }
            base.OnLoad(e);
        }

        private void drp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Changed = true;
            SelectedIndexChanged?.Invoke();
        }

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            LabelName = new Label();
            drp = new sComboBox();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.Controls.Add(LabelName, 0, 0);
            tableLayoutPanel1.Controls.Add(drp, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            LabelName.Dock = DockStyle.Fill;
            LabelName.Margin = new Padding(0);
            LabelName.TextAlign = ContentAlignment.MiddleRight;
            drp.DisplayMember = "Title";
            drp.ValueMember = "ID";
            drp.Dock = DockStyle.Fill;
            drp.DropDownStyle = ComboBoxStyle.DropDownList;
            drp.Margin = new Padding(0);
            drp.SelectedIndexChanged += drp_SelectedIndexChanged;
            Controls.Add(tableLayoutPanel1);
            Size = new Size(250, 28);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }

    /// <summary>وضعیت سند (Domain list 161).</summary>
    public class ucVaziatSanadProperty : ucSanadDomainProperty
    {
        public ucVaziatSanadProperty() : base((int)ALSARIA.Enums.Enums.VaziatSanad) { }
    }

    /// <summary>مرجع سند (Domain list 126).</summary>
    public class ucMarjaAkhzSanadProperty : ucSanadDomainProperty
    {
        public ucMarjaAkhzSanadProperty() : base((int)ALSARIA.Enums.Enums.MarjaSanad) { }
    }

    /// <summary>نوع سند (Domain list 157).</summary>
    public class ucNoeSanadProperty : ucSanadDomainProperty
    {
        public ucNoeSanadProperty() : base((int)ALSARIA.Enums.Enums.NoeSanad) { }
    }
}
