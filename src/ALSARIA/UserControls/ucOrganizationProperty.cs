/*
 * Shows a caption beside a drop-down of organization entries for the signed-in user, and exposes
 * the choice either as a raw ID or as its OtherProperty record. Call Initialize after the control
 * is placed on a form. It hooks the form's closing event, loads m_lstCompanies through
 * UcOrganizationPropertyBll, binds a copy to drp and preselects the user's current financial unit.
 * SelectedOrganization looks up the record in that same cached list, so it returns null until
 * Initialize has run. Changes in drp are passed on as the parameterless SelectedIndexChanged
 * event.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Configuration_BLL;
using ALSARIA.UserControls_BLL;
using System.ComponentModel;
using ALSARIA.Controls_BLL;
using ALSARIA.Enums;
using ALSARIA.Controls;
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public partial class ucOrganizationProperty : ALSARIA.Controls.ucBase
    {
        public ucOrganizationProperty()
        {
            InitializeComponent();
            m_SaveSetting = false;
            m_parentForm = null;

            m_lableText = "اخـتيار شركت";
            // Initialize reads AddBlankRow, so a change must come before that call to alter the
            // loaded list.
            m_AddBlankRow = false;
        }
        private bool m_SaveSetting;

        [DefaultValue(typeof(bool), "false")]
        public bool SaveSetting
        {
            get { return m_SaveSetting; }
            set { m_SaveSetting = value; }
        }

        private Form m_parentForm = null;

        private void FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void LoadMySettings()
        {
        }

       

        public object SelectedValue
        {
            get { return drp.SelectedValue; }
            set { drp.SelectedValue = value; }
        }

        /// <summary>
        /// رخ‌داد تغییر روال انتخاب شعبه
        /// </summary>
        public event delSelectedIndexChanged SelectedIndexChanged;

        /// <summary>
        /// شعبه انتخابی فرم می باشد.
        /// </summary>
        public OtherProperty SelectedOrganization
        {
            get
            {                
                // Returns null before Initialize has bound the list, or when nothing is selected.
                if (drp.DataSource == null || drp.SelectedValue == null)
                    return null;

                // Matches the combo's ID value against the cached list. A selected value of 7
                // returns the entry whose ID is 7, or null when no entry has it.
                return m_lstCompanies.FirstOrDefault(s => s.ID ==
                                                          Types.ToInt(drp.SelectedValue));
            }
            set
            {
                // A null value leaves the current selection unchanged.
                if (value != null)
                    drp.SelectedValue = value.ID;
            }
        }

        /// <summary>
        /// متن لیبل فرم
        /// </summary>
        public string LableText
        {
            get { return m_lableText; }
            set
            {
                m_lableText = value;
                // Keeps the stored caption and the visible label in step.
                LabelName.Text =value;
            }
        }

      
        /// <summary>
        /// مقدار دهی اولیه کنترل
        /// </summary>
        public void Initialize()
        {
            // Skipped in the designer, which has no signed-in user or database to load from.
            if (DesignMode)
                return;

            m_parentForm = FindForm();
            if (m_parentForm != null)
            {
                m_parentForm.FormClosing += new FormClosingEventHandler(FormClosing);
            }

            var bll = new UcOrganizationPropertyBll(UserStatic.CurrentUser);
            // The data context lives only for the GetList call.
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                m_lstCompanies = bll.GetList(UserStatic.CurrentUser.ID, AddBlankRow, db);
            }

            // ToList binds a new list object rather than m_lstCompanies itself.
            drp.DataSource = m_lstCompanies.ToList();
            // Only a positive unit ID is preselected. Zero or less leaves whatever selection the
            // binding produced.
            if (UserStatic.CurrentUser.Current.Pro_ID_VahedMali > 0)
            {
                drp.SelectedValue = UserStatic.CurrentUser.Current.Pro_ID_VahedMali ;
            }
            LoadMySettings();
        }

        /// <summary>
        /// سطر خالی ابتدای دس باشد یا خیر
        /// </summary>
        public bool AddBlankRow
        {
            get { return m_AddBlankRow; }
            set { m_AddBlankRow = value; }
        }


        private void drp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Raising is skipped when no handler is attached.
            if (SelectedIndexChanged != null)
                SelectedIndexChanged();
        }

        [DefaultValue(typeof(int[]), "100")]
        public int[] lstColumnsSize
        {
            get { return m_lstColumnsSize; }
            set
            {
                m_lstColumnsSize = value;
                // Only the first entry is used, and a null or empty array changes nothing. The
                // caption column is Absolute-sized, so {150} widens it from the designer's 117
                // pixels to 150.
                if (value!=null &&  (value.Count() > 0))
                {
                    tbl.ColumnStyles[0].Width =(float) value[0];
                }
            }
        }
        int[] m_lstColumnsSize ;
        private bool m_AddBlankRow;
        private string m_lableText;
        private List<OtherProperty> m_lstCompanies;

        protected override void OnPaint(PaintEventArgs e)
        {
        
            // The width is set again on every paint. A null or empty lstColumnsSize keeps the
            // current column width.
            if (lstColumnsSize != null && (lstColumnsSize.Count() > 0))
            {
                tbl.ColumnStyles[0].Width =(float) lstColumnsSize[0];
            }

         
            base.OnPaint(e);
        }

        public delegate void delSelectedIndexChanged();

    }
}
