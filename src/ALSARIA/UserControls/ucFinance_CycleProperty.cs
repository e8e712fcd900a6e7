/*
 * A labelled drop-down for picking one financial year, filled from the visible cycles in the
 * database and preselected from the current user's settings. The host places the control on a
 * form, sets AddBlankRow if it wants an empty choice, then calls Initialize once. Initialize
 * caches the loaded cycles in CyclesList, binds a copy to drp and picks the starting year.
 * SelectedYear maps the drop-down's value back to an entry in that cache, and a change in drp is
 * passed on through the parameterless SelectedIndexChanged event.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public class ucFinance_CycleProperty : ALSARIA.Controls.ucBase
    {
        public ucFinance_CycleProperty()
        {
            InitializeComponent();
        }

        #region Core_Functions
        private bool _SaveSetting = false;
        private Form _Parent;
        [DefaultValue(typeof(bool), "false")]
        public bool SaveSetting
        {
            get { return _SaveSetting; }
            set
            {
                _SaveSetting = value;
    
         
            }
        }
        private void _Parent_FormClosing(object sender, FormClosingEventArgs e)
        {
           

        }
        private void SetFirstItem()
        {
        }

        #endregion

        #region Events
        /// <summary>
        /// Backing delegate for SelectedIndexChanged, hidden from the debugger; it stays null until
        /// someone subscribes.
        /// </summary>
        [field: System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private event delSelectedIndexChanged delSelectedIndexChanged_InternalField;

        public event delSelectedIndexChanged SelectedIndexChanged
        {
            [System.Diagnostics.DebuggerNonUserCode]
            add
            {
                delSelectedIndexChanged_InternalField += value;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            remove
            {
                delSelectedIndexChanged_InternalField -= value;
            }
        }
        #endregion


        /// <summary>
        /// Passes straight through to drp, so setting it before Initialize is overwritten there
        /// with "Title".
        /// </summary>
        public string DisplayMember
        {
            get { return drp.DisplayMember; }
            set
            {
                drp.DisplayMember= value;
                drp.Update();
            }
        }



        /// <summary>
        /// Looks the selected ID up in CyclesList rather than casting the bound item, and returns
        /// null before Initialize or when nothing is selected. With AddBlankRow on, choosing the
        /// blank entry returns that placeholder with ID 0, not null. The setter ignores null, so
        /// assigning null never clears the selection.
        /// </summary>
        public ALSARIA.Entity.Finance_Cycle SelectedYear
        {
            get
            {

                if (drp.DataSource == null || drp.SelectedValue == null) return null;
                return CyclesList.FirstOrDefault(a=>a.ID==drp.SelectedValue.ToInt());
            }
            set
            {

                if (value != null)
                    drp.SelectedValue = value.ID;
            }
        }

        string _LabelText = "دوره مالی";
        /// <summary>
        /// Changing the text updates the label at once, not only on the next Initialize.
        /// </summary>
        public string LableText
        {
            get { return _LabelText; }
            set
            {
                _LabelText = value;
                LabelName.Text = value;
            }
        }
        bool _AddBlankRow = false;
        /// <summary>
        /// Read only inside Initialize, so it must be set before that call to have any effect.
        /// </summary>
        public bool AddBlankRow
        {
            get { return _AddBlankRow; }
            set
            {
                _AddBlankRow = value;
            }
        }




     


        /// <summary>
        /// Does nothing in the designer, where no user or database is available.
        /// </summary>
        public void Initialize()
        {
            if (this.DesignMode == true)
                return;
      
        
            drp.DisplayMember = "Title";
            drp.ValueMember = "ID";

            // The closing handler is only hooked if the control already sits on a form; call
            // Initialize after it has been added.
            _Parent = this.FindForm();
            if (_Parent != null)
                _Parent.FormClosing += new FormClosingEventHandler(_Parent_FormClosing);



            Finance_CycleBll bll = new Finance_CycleBll(UserStatic.CurrentUser);
            // The context is disposed when the block ends, so the query is made concrete with
            // ToList inside it.
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                CyclesList = db.Finance_Cycles.Where(a=>a.Dom_ID_Visible == (int)E_Visible.True).ToList();
            }

            CyclesList = CyclesList.Where(a => a.ID > 0).ToList();
            Finance_Cycle cmp = new Finance_Cycle();
            // The blank row uses ID 0, which the ID > 0 filter just above guarantees no real cycle
            // has.
            if (AddBlankRow == true)
            {
                cmp = new Finance_Cycle();
                cmp.ID = 0;
                cmp.Title = "";
                CyclesList.Insert(0, cmp);
            }
           
            // Binds a copy, so later changes to CyclesList do not alter the drop-down's items.
            drp.DataSource = CyclesList.ToList();

            // The starting year is picked in priority order: the user's own pick, then the
            // session's FC_ID, then the cycle flagged current. For example, FC_ID_UserSelected 0
            // and FC_ID 5 selects ID 5. If none applies, the default selection from the binding is
            // kept.
            if (UserStatic.CurrentUser.Current.FC_ID_UserSelected > 0)
            {
                drp.SelectedValue = UserStatic.CurrentUser.Current.FC_ID_UserSelected;
             
            }
            else if (UserStatic.CurrentUser.Current.FC_ID > 0)
            {
                drp.SelectedValue = UserStatic.CurrentUser.Current.FC_ID;
            }
            else
            {
                Finance_Cycle d = CyclesList.FirstOrDefault(a => a.Is_Current == true);
                if (d != null)
                    drp.SelectedValue = d.ID;
            }

            SetFirstItem();
        }

        List<ALSARIA.Entity.Finance_Cycle> CyclesList;

        public object SelectedValue
        {
            get
            {
                return drp.SelectedValue;
            }
            set
            {
                drp.SelectedValue = value;
            }
        }



        /// <summary>
        /// Forwards every index change, including any raised while Initialize assigns the data
        /// source and selection.
        /// </summary>
        private void drp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.delSelectedIndexChanged_InternalField != null)
                delSelectedIndexChanged_InternalField();
        }


        int[] _lstColumnsSize;

        /// <summary>
        /// Only the first element is used, as the absolute width of the label column. For example
        /// {150} makes the label 150 px wide, while null or an empty array leaves the designer's
        /// 117.
        /// </summary>
        [DefaultValue(typeof(int[]), "100")]
        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                _lstColumnsSize = value;
                if (value == null || value.Count() < 1)
                    return;
                tbl.ColumnStyles[0].Width = value[0];
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The width is reapplied on every paint, so the stored value wins over any layout
            // change made after the property was set.
            if (lstColumnsSize != null && lstColumnsSize.Count() >= 1)
            {
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
            }

            base.OnPaint(e);
        }


        #region UI

        public System.Windows.Forms.TableLayoutPanel tbl;
        public System.Windows.Forms.Label LabelName;
        public ALSARIA.Controls.sComboBox drp;

        System.ComponentModel.IContainer components = null;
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
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 2;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Controls.Add(this.LabelName, 0, 0);
            this.tbl.Controls.Add(this.drp, 1, 0);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Margin = new System.Windows.Forms.Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 1;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Size = new System.Drawing.Size(266, 32);
            this.tbl.TabIndex = 7;
            // 
            // LabelName
            // 
            this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelName.Font = new System.Drawing.Font("B Mitra", 11.25F);
            this.LabelName.Location = new System.Drawing.Point(149, 0);
            this.LabelName.Margin = new System.Windows.Forms.Padding(0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(117, 32);
            this.LabelName.TabIndex = 6;
            this.LabelName.Tag = "2";
            this.LabelName.Text = "دوره مالی";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // drp
            // 
            this.drp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drp.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.drp.FormattingEnabled = true;
            this.drp.Location = new System.Drawing.Point(0, 0);
            this.drp.Margin = new System.Windows.Forms.Padding(0);
            this.drp.Name = "drp";
            this.drp.Size = new System.Drawing.Size(149, 26);
            this.drp.TabIndex = 2;
            this.drp.Tag = "2";
            this.drp.SelectedIndexChanged += new System.EventHandler(this.drp_SelectedIndexChanged);
            // 
            // ucFinance_CycleProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbl);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucFinance_CycleProperty";
            this.Size = new System.Drawing.Size(266, 32);
            this.tbl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion UI

        /// <summary>
        /// Parameterless, so handlers read SelectedYear or SelectedValue themselves.
        /// </summary>
        public delegate void delSelectedIndexChanged();


    }
}
