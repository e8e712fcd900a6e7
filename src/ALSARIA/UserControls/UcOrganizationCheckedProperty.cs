/*
 * Shows a label next to a checked combo box of organization entries and exposes the ticked entries
 * as a string or as a list of ints. At run time a host calls Initialize after the control sits on
 * a form. It hooks the form's FormClosing, fills the combo from UcOrganizationPropertyBll for the
 * current user, then restores earlier ticks. When SaveSetting is true and the user's
 * ActiveSingleOrganization is false, the ticks are stored on close and read back by FormState.
 * Both use group "FormState", the form's name, and "ostate_" plus this control's name.
 * SelectedIndexChanged passes on the inner combo's change.
 */
using ALSARIA.Controls_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
 
using Microsoft.EntityFrameworkCore;
using ALSARIA.Enums;
 

namespace ALSARIA.UserControls
{
    public partial class ucOrganizationCheckedProperty : Controls.ucBase
    {
        public ucOrganizationCheckedProperty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Off by default, so selections are neither saved nor restored unless a host turns this
        /// on.
        /// </summary>
        bool _SaveSetting=false;

        [DefaultValue(typeof(bool), "false")]
        public bool SaveSetting
        {
            get { return _SaveSetting; }
            set { _SaveSetting = value; }
        }
        /// <summary>
        /// Host form found in Initialize; it stays null until then, and both the save and restore
        /// steps skip while it is null.
        /// </summary>
        Form f;

        private void Thisi_FormClosing(object sender, FormClosingEventArgs e)
        {
              

            // The form name and the "ostate_" name written here must match what FormState searches
            // for, or the saved ticks are never found again.
            if (this.f != null && SaveSetting == true && UserStatic.CurrentUser.ActiveSingleOrganization==false)
            {
                SettingStatic StaticClass = new SettingStatic();
                Setting setting = new Setting();
                using (HesabdariDBDataContext dbReport = Global.GetDB())
                {
                    setting.Kar_ID = UserStatic.CurrentUser.ID;
                    setting.FormName = this.f.Name;
                    setting.Gorooh = "FormState";
                    setting.IsPublic = false;
                    setting.Name = "ostate_" + this.Name;
                    setting.Value = this.drp.CheckedItemsString;
                    StaticClass.SaveSetting(setting, dbReport);
                }
            }

            

        }

        /// <summary>
        /// Called at the end of Initialize, after drp.Init has filled the combo, and writes the
        /// stored string into the combo.
        /// </summary>
        private void FormState()
        {
            if (this.f != null&&SaveSetting == true && UserStatic.CurrentUser.ActiveSingleOrganization == false)
            {

                SettingStatic StaticClass = new SettingStatic();
                using (HesabdariDBDataContext dbReport = Global.GetDB())
                {
                    List<SettingNameValue> lst = StaticClass.GetUserSettingByGrooh("FormState", this.f.Name, dbReport);
                    if (lst != null && lst.Count > 0)
                    {
                        // Matching is by exact name, and only the first match is used; with no
                        // match the combo keeps its current ticks.
                        var setting = lst.FirstOrDefault(a => a.Name.Equals("ostate_" + this.Name));

                        if (setting != null)
                        {
                            this.drp.CheckedItemsString = setting.Value;

                        }
                    }
                }
            }
        }

        public string CheckedItemsString
        {
            get
            {
                // In the designer this returns an empty string instead of reading the inner combo.
                if (DesignMode == true)
                {
                    return string.Empty;
                }
                return drp.CheckedItemsString;
            }
            set
            {
                drp.CheckedItemsString = value;
            }
        }

        public List<int> CheckedItemsInt
        {
            get
            {
                if (DesignMode == true)
                {
                    return new List<int>();
                }
                return drp.CheckedItemsInt;
            }
            set
            {
                drp.CheckedItemsInt = value;
            }
        }
        public delegate void delSelectedIndexChanged();
        public event delSelectedIndexChanged SelectedIndexChanged;
        /// <summary>
        /// Starts with the same text the designer puts on LabelName; the setter writes straight to
        /// the label.
        /// </summary>
        string _LableText = "راه اندازی";

        public string LableText
        {
            get { return _LableText; }
            set
            {
                _LableText = value;
                LabelName.Text = value;
            }
        }
       
        List<OtherProperty> _Items=null;


        public void Initialize()
        {
            if (DesignMode == true)
                return;
            this.f = this.FindForm();
            if (this.f != null)
            {
                this.f.FormClosing += new FormClosingEventHandler(this.Thisi_FormClosing);
            }
            UcOrganizationPropertyBll service = new UcOrganizationPropertyBll(CurrentUser);
            using (HesabdariDBDataContext dbReport = Global.GetDB())
            {
                

                _Items = service.GetList(UserStatic.CurrentUser.ID,false,dbReport);

            }


                    // Each loaded item becomes a SearchView with Selected false. The two grid
                    // columns are an editable checkbox bound to Selected and a Code column. Init
                    // takes ID as value member, Code as display member and Selected as the check
                    // field.
                    List <SearchView> _ItemsSearch = _Items.Select(a => new SearchView() { ID = a.ID, Code = a.Code, Title = a.Title,Selected=false })
                .ToList();
            List<IntializeGrid> lstGrid = new List<IntializeGrid>();

            lstGrid.Add(new IntializeGrid { Width = 50, NameEnglishCol = "Selected", NameFarsiCol = "انتخاب", CanEdit = true, ColumnType = ALSARIA.Enums.JanusColumnType.NumericCheckBox });
            lstGrid.Add(new IntializeGrid { Width = 100, NameEnglishCol = "Code", NameFarsiCol = "کد" });

            drp.Init(lstGrid, _ItemsSearch, "ID", "Code", "Selected");

            FormState();
             

        }
        /// <summary>
        /// Raises the control's own event only when something has subscribed.
        /// </summary>
        void drp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged();
        }
        int[] _lstColumnsSize;
        [DefaultValue(typeof(int[]), "100")]
        public int[] lstColumnsSize
        {//# When you modify a property that is marked with the DefaultValue attribute at design time, 
            //# the text in the InitializeComponent method is changed. At run time, the default value, 
            //# which is specified by the DefaultValue constructor, is not applied. 
            //# In this release of the .NET Framework, the value is never applied at run time. 
            get
            {
                return _lstColumnsSize;
            }
            set
            {
                _lstColumnsSize = value;
                // Only the first entry is used, as the absolute width of the label column, which
                // the designer sets to 117. For example, {150} makes the label column 150 pixels
                // wide.
                if (value != null && value.Count() >= 1)
                {
                    this.tbl.ColumnStyles[0].Width = value[0];
                     
                }
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Re-applies the width on every paint, so the label column keeps following
            // lstColumnsSize.
            if (lstColumnsSize != null && lstColumnsSize.Count() >= 1)
            {
                this.tbl.ColumnStyles[0].Width = lstColumnsSize[0];
            }
            base.OnPaint(e);
        }
    }




}
