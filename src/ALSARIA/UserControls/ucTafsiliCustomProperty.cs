/*
 * Shows a label beside a drop-down bound to the detail accounts whose ids are in LstTafsili.
 * Callers assign LstTafsili and then call Initialize. Initialize loads the matching records inside
 * a short-lived database context and binds them. Selection changes are passed on through an event
 * with no arguments, and lstColumnsSize sets the width of the label column.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace ALSARIA.UserControls
{
    public class ucTafsiliCustomProperty : ucBase
    {
        public ucTafsiliCustomProperty()
        {
            InitializeComponent();
            // The list starts empty, so Initialize does nothing until a caller assigns ids.
            lstTafsili = new List<long>();
        }

        [DefaultValue("کد تفصیلی")]
        public string LabelText { get { return LabelName.Text; } set { LabelName.Text = value; } }

        List<long> lstTafsili;
        /// <summary>
        /// The setter keeps the caller's own list instance, so changes the caller makes to it later
        /// are seen on the next Initialize call.
        /// </summary>
        public List<long> LstTafsili { get { return lstTafsili; } set { lstTafsili = value; } }

        public void Initialize()
        {
            if (DesignMode)
                return;
            // A null or empty id list returns without touching DataSource, so any items bound
            // earlier stay in the drop-down.
            if (LstTafsili == null || LstTafsili.Count == 0)
                return;

            HesabhayeTafsiliBll blTafsili = new HesabhayeTafsiliBll(Static.UserStatic.CurrentUser);
            List<Tafsili> lstTafsiliCustom;
            using (var db = GetDb())
                lstTafsiliCustom = blTafsili.GetTafsiliCustom(LstTafsili, db);

            // ToList binds a new copy, so the combo does not share a list instance with the
            // business layer's result.
            drp.DataSource = lstTafsiliCustom.ToList();
        }

        public delegate void delSelectedIndexChanged();
        public event delSelectedIndexChanged SelectedIndexChanged;
        private void drp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged();
        }

        private int[] m_lstColumnsSize;
        /// <summary>
        /// As in the other control, only the first element is applied. It is applied here and again
        /// on every paint, and it sets the absolute width of the label column.
        /// </summary>
        [DefaultValue(typeof(int[]), "100")]
        public int[] lstColumnsSize
        {
            set
            {
                m_lstColumnsSize = value;
                if (value == null || value.Count() < 1)
                    return;
                tbl.ColumnStyles[0].Width = value[0];
            }
            get { return m_lstColumnsSize; }
        }



        protected override void OnPaint(PaintEventArgs e)
        {
            if (lstColumnsSize != null && lstColumnsSize.Count() >= 1)
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
            base.OnPaint(e);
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

        private void InitializeComponent()
        {
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.LabelName = new System.Windows.Forms.Label();
            this.drp = new ALSARIA.Controls.sComboBox();
            this.tbl.SuspendLayout();
            this.SuspendLayout();

            this.tbl.ColumnCount = 2;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Controls.Add(this.LabelName, 0, 0);
            this.tbl.Controls.Add(this.drp, 1, 0);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Margin = new System.Windows.Forms.Padding(0);
            this.tbl.Name = "";
            this.tbl.RowCount = 1;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Size = new System.Drawing.Size(292, 32);
            this.tbl.TabIndex = 6;

            this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelName.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.LabelName.Location = new System.Drawing.Point(175, 0);
            this.LabelName.Margin = new System.Windows.Forms.Padding(0);
            this.LabelName.Name = "";
            this.LabelName.Size = new System.Drawing.Size(117, 32);
            this.LabelName.TabIndex = 6;
            this.LabelName.Tag = "";
            this.LabelName.Text = "";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.drp.DisplayMember = "";
            this.drp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drp.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.drp.FormattingEnabled = true;
            this.drp.Location = new System.Drawing.Point(0, 0);
            this.drp.Margin = new System.Windows.Forms.Padding(0);
            this.drp.Name = "";
            this.drp.Size = new System.Drawing.Size(175, 26);
            this.drp.TabIndex = 2;
            this.drp.Tag = "";
            this.drp.ValueMember = "";
            this.drp.SelectedIndexChanged += new System.EventHandler(this.drp_SelectedIndexChanged);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "";
            this.Size = new System.Drawing.Size(292, 32);
            this.tbl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.TableLayoutPanel tbl;
        public System.Windows.Forms.Label LabelName;
        public ALSARIA.Controls.sComboBox drp;
    }
}
