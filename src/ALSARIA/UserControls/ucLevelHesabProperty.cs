/*
 * Shows a caption beside a drop-down bound to Domain rows that DomainBll loads for one fixed
 * Dom_ID. The drop-down displays Title and uses ID as its value. The host sets AddBlankRow and
 * lstColumnsSize, then calls Initialize, whose two flags each drop one fixed ID before binding.
 * Selection changes reach the host through the parameterless SelectedIndexChanged event.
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
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class ucLevelHesabProperty : ucBase
    {
        /// <summary>
        /// Read only by Initialize, so it must be set before Initialize is called; changing it
        /// afterwards leaves the bound list as it is.
        /// </summary>
        private bool _addBlankRow;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private delSelectedIndexChanged SelectedIndexChangedEvent;
        /// <summary>
        /// Only element 0 is used, as the caption column width in pixels; further elements are
        /// ignored.
        /// </summary>
        private int[] _lstcolumnsize;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        public Label LabelName;
        public sComboBox drp;

        public ucLevelHesabProperty()
        {
            this._addBlankRow = false;
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Loads the rows and binds them to drp; in design mode it does nothing, so the designer
        /// needs no database. Each call rebuilds and rebinds the whole list.
        /// </summary>
        public void Initialize(bool filterKol, bool filterMoin)
        {
            if (!base.DesignMode)
            {
                DomainBll bll = new DomainBll(UserStatic.CurrentUser);
                List<Domain> source = null;
                // The rows are read inside the using block, so the context is disposed before
                // filtering and binding.
                using (HesabdariDBDataContext dbContext = Global.GetDB())
                {
                    source = bll.GetByDom_ID(0x1bf, dbContext);
                }
                // Each flag removes every row with one fixed ID; when both are true, both IDs are
                // removed.
                if (filterKol)
                {
                    source = source.Where<Domain>(x => x.ID != 0x1c0).ToList<Domain>();
                }
                if (filterMoin)
                {
                    source = source.Where<Domain>(x => x.ID != 0x1c1).ToList<Domain>();
                }
                Domain item = new Domain();
                if (this.AddBlankRow)
                {
                    // The blank row sits at index 0 with ID 0, so selecting it makes SelectedValue
                    // 0.
                    item.ID = 0;
                    item.Title = "";
                    source.Insert(0, item);
                }
                this.drp.DataSource = source;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Forwards drp's change to host handlers without sender or arguments; with no handlers
        /// nothing happens.
        /// </summary>
        private void drp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.SelectedIndexChangedEvent != null)
            {
                this.SelectedIndexChangedEvent();
            }
        }

        /// <summary>
        /// Reapplies the first lstColumnsSize entry before every paint, so the caption column keeps
        /// that width.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if ((this.lstColumnsSize != null) && (this.lstColumnsSize.Count<int>() >= 1))
            {
                this.tableLayoutPanel1.ColumnStyles[0].Width = this.lstColumnsSize[0];
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// Column 0 holds LabelName at a fixed 100-pixel width, and column 1 holds drp and fills
        /// the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.LabelName = new Label();
            this.drp = new sComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.LabelName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.drp, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Size = new Size(0xa4, 0x1c);
            this.tableLayoutPanel1.TabIndex = 5;
            this.LabelName.Dock = DockStyle.Fill;
            this.LabelName.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.LabelName.Location = new Point(0x40, 0);
            this.LabelName.Margin = new Padding(0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new Size(100, 0x1c);
            this.LabelName.TabIndex = 7;
            this.LabelName.Tag = "تفضیل";
            this.LabelName.Text = "تفصیل";
            this.LabelName.TextAlign = ContentAlignment.MiddleRight;
            this.drp.DisplayMember = "Title";
            this.drp.Dock = DockStyle.Fill;
            this.drp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.drp.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.drp.Location = new Point(0, 0);
            this.drp.Margin = new Padding(0);
            this.drp.Name = "drp";
            this.drp.Size = new Size(0x40, 0x1a);
            this.drp.TabIndex = 2;
            this.drp.Tag = "";
            this.drp.ValueMember = "ID";
            this.drp.SelectedIndexChanged += new EventHandler(this.drp_SelectedIndexChanged);
            base.AutoScaleMode = AutoScaleMode.Inherit;
            base.Controls.Add(this.tableLayoutPanel1);
            base.Name = "ucLevelProperty";
            base.Size = new Size(0xa4, 0x1c);
            this.tableLayoutPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public bool AddBlankRow
        {
            get
            {
                return this._addBlankRow;
            }
            set
            {
                this._addBlankRow = value;
                try
                {
                }
                catch
                {
                }
            }
        }

        [DefaultValue(typeof(int[]), "120")]
        public int[] lstColumnsSize
        {
            get
            {
                return this._lstcolumnsize;
            }
            set
            {
                // A null or empty array is stored but leaves the current column width unchanged.
                this._lstcolumnsize = value;
                if ((this._lstcolumnsize != null) && (this._lstcolumnsize.Count<int>() >= 1))
                {
                    this.tableLayoutPanel1.ColumnStyles[0].Width = this._lstcolumnsize[0];
                }
            }
        }

        public event delSelectedIndexChanged SelectedIndexChanged
        {
            // Add and remove both lock on the instance, so concurrent subscriptions cannot lose a
            // handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.SelectedIndexChangedEvent = (delSelectedIndexChanged)Delegate.Combine(this.SelectedIndexChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.SelectedIndexChangedEvent = (delSelectedIndexChanged)Delegate.Remove(this.SelectedIndexChangedEvent, value);
            }
        }

        /// <summary>
        /// Handlers receive no arguments; they read drp.SelectedValue or drp.SelectedItem to get
        /// the new choice.
        /// </summary>
        public delegate void delSelectedIndexChanged();
    }
}
