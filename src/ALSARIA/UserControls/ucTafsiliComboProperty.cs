/*
 * Shows a label beside a drop-down list of detail accounts of the account types passed to Init,
 * and returns the chosen account code as a long. Callers set AddBlankRow and the label width
 * first, then call Init. Init runs the query inside a short-lived database context and binds the
 * result. Each selection change is passed on through an event with no arguments, so handlers read
 * SelectedValue themselves.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public class ucTafsiliComboProperty : ucBase
    {
        public ucTafsiliComboProperty()
        {
            InitializeComponent();
            // The blank row is off by default; set it to true before calling Init, because Init
            // reads it only while it builds the list.
            AddBlankRow = false;
        }
        public void Init(List<NoeHesab> lstTypes)
        {
            if (DesignMode)
                return;

            DomainBll domainBll = new DomainBll(Static.UserStatic.CurrentUser);
            List<TafsiliCodeNameView> lstHesab;

            // The context is disposed as soon as this statement ends, but the result is already a
            // List, so binding it afterwards needs no open context.
            using (var db = GetDb())
                lstHesab = new HesabhayeTafsiliBll(Static.UserStatic.CurrentUser).GetAllCodeName(0, lstTypes, db);


            // A null result becomes an empty list, so the blank-row insert and the binding below
            // still run without error.
            if (lstHesab == null)
                lstHesab = new List<TafsiliCodeNameView>();

            if (AddBlankRow)
            {
                // The blank entry goes at index 0, with Code 0, Noe 0 and an empty title, so it is
                // always the first item shown.
                lstHesab.Insert(0, new TafsiliCodeNameView()
                {
                    Code = 0,
                    Noe = 0,
                    Title = "",
                });
            }
            // Callers read and set the chosen account by its ID (the designer leaves both members empty).
            ((ComboBox)drp).DisplayMember = "Title";
            ((ComboBox)drp).ValueMember = "ID";
            ((ComboBox)drp).DataSource = lstHesab;
        }

        private bool m_AddBlankRow;
        public bool AddBlankRow
        {
            set
            {
                m_AddBlankRow = value;
                try
                {
                }
                catch
                {

                }
            }
            get
            {
                return m_AddBlankRow;
            }

        }
        public long SelectedValue
        {
            set
            {
                ((ListControl)drp).SelectedValue = value;
            }
            get
            {
                return Utility.Types.ToLong(((ListControl)drp).SelectedValue);
            }
        }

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

        /// <summary>
        /// Raised on every index change of the inner combo; it carries no data, so subscribers read
        /// SelectedValue to get the new account code.
        /// </summary>
        public event delSelectedIndexChanged SelectedIndexChanged;
        private void drp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged();
        }

        public delegate void delSelectedIndexChanged();

        private int[] m_lstColumnsSize;
        /// <summary>
        /// Only the first element is used: it becomes the absolute width in pixels of the label
        /// column, and the combo fills the percent column beside it. For example, {150} at the
        /// designed width of 191 leaves 41 pixels for the combo; a null or empty array changes
        /// nothing.
        /// </summary>
        [DefaultValue(typeof(int[]), "120")]
        public int[] lstColumnsSize
        {
            set
            {
                m_lstColumnsSize = value;
                if (value == null || value.Count() < 1)
                    return;
                tblTafsiliCombo.ColumnStyles[0].Width = value[0];
            }
            get { return m_lstColumnsSize; }
        }



        /// <summary>
        /// Applies the stored width again on every paint, so the label column keeps it even if the
        /// column style was changed after the setter ran.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (lstColumnsSize != null && lstColumnsSize.Count() >= 1)
                tblTafsiliCombo.ColumnStyles[0].Width = lstColumnsSize[0];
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
            this.tblTafsiliCombo = new System.Windows.Forms.TableLayoutPanel();
            this.LabelName = new System.Windows.Forms.Label();
            this.drp = new ALSARIA.Controls.sComboBox();
            this.tblTafsiliCombo.SuspendLayout();
            this.SuspendLayout();

            this.tblTafsiliCombo.ColumnCount = 2;
            this.tblTafsiliCombo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tblTafsiliCombo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTafsiliCombo.Controls.Add(this.LabelName, 0, 0);
            this.tblTafsiliCombo.Controls.Add(this.drp, 1, 0);
            this.tblTafsiliCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTafsiliCombo.Location = new System.Drawing.Point(0, 0);
            this.tblTafsiliCombo.Margin = new System.Windows.Forms.Padding(0);
            this.tblTafsiliCombo.Name = "";
            this.tblTafsiliCombo.RowCount = 1;
            this.tblTafsiliCombo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTafsiliCombo.Size = new System.Drawing.Size(191, 32);
            this.tblTafsiliCombo.TabIndex = 5;

            this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelName.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.LabelName.Location = new System.Drawing.Point(74, 0);
            this.LabelName.Margin = new System.Windows.Forms.Padding(0);
            this.LabelName.Name = "";
            this.LabelName.Size = new System.Drawing.Size(117, 32);
            this.LabelName.TabIndex = 7;
            this.LabelName.Tag = "";
            this.LabelName.Text = "";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.drp.DisplayMember = "";
            this.drp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drp.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.drp.Location = new System.Drawing.Point(0, 0);
            this.drp.Margin = new System.Windows.Forms.Padding(0);
            this.drp.Name = "";
            this.drp.Size = new System.Drawing.Size(74, 26);
            this.drp.TabIndex = 2;
            this.drp.Tag = "";
            this.drp.ValueMember = "";
            this.drp.SelectedIndexChanged += new System.EventHandler(this.drp_SelectedIndexChanged);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tblTafsiliCombo);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "";
            this.Size = new System.Drawing.Size(191, 32);
            this.tblTafsiliCombo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tblTafsiliCombo;
        public System.Windows.Forms.Label LabelName;
        public ALSARIA.Controls.sComboBox drp;
    }
}
