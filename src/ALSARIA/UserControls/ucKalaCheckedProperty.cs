/*
 * Wraps a labelled checked combo box that lists the rows of dbo.SazmanProperty and can remember
 * the checked items for each user and form. Init must run once the control sits on a form: it
 * finds that form, hooks its FormClosing, loads the rows with Dapper, builds three grid columns,
 * fills the combo box and then restores any saved checked string. On closing, the same setting key
 * is written back, built from the literal group name, the form's name and "textcheckedlst" plus
 * this control's Name. Both loading and saving act only when SaveSetting is true and the user's
 * ActiveSingleOrganization is false. Selection changes in the combo box are forwarded through the
 * SelectedIndexChanged event.
 */
using ALSARIA.UserControls_BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using System.Windows.Forms;
using ALSARIA.Controls_BLL;
using dr = System.Data;
using ALSARIA.Static;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using Dapper;
using ALSARIA.Utility;
using System.ComponentModel;
using System.Data.SqlClient;

namespace ALSARIA.UserControls
{
    public class ucKalaCheckedProperty :  ALSARIA.Controls.ucBase
    {



        
        /// <summary>
        /// Off by default, matching the DefaultValue on SaveSetting; while it is false, neither
        /// loading nor saving the checked items touches the database.
        /// </summary>
        private bool _saveSetting=false;
        /// <summary>
        /// Set by Init from FindForm; it stays null if Init runs before the control is placed on a
        /// form, and then no setting is read or saved.
        /// </summary>
        private Form parant = null;
        private string LableText1 = "ویژگی";

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TableLayoutPanel tbl;
        public System.Windows.Forms.Label LabelName;
        public ChekedComboBox drp;

        public ucKalaCheckedProperty()
        {
            InitializeComponent();
        }


        [DefaultValue(typeof(Boolean), "false")]
        public bool SaveSetting
        {
            get
            {
                return this._saveSetting;
            }
            set
            {
                this._saveSetting = value;
            }
        }
        /// <summary>
        /// Saves the current CheckedItemsString as a non-public setting for the current user. The
        /// key must match what GetControlSetting looks up, so renaming the control or its form
        /// leaves earlier saved values unused.
        /// </summary>
        private void parant_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (parant != null)
            {
                if (this.SaveSetting == true)
                {
                    if (ALSARIA.Static.UserStatic.CurrentUser.ActiveSingleOrganization == false)
                    {
                        var _static = new SettingStatic();

                        using (HesabdariDBDataContext db = Global.GetDB())
                        {
                            var _setting = new Setting() { Kar_ID = ALSARIA.Static.UserStatic.CurrentUser.ID, FormName = parant.Name, Gorooh = "ucKalaCheckedProperty", IsPublic = false, Name = "textcheckedlst" + this.Name, Value = drp.CheckedItemsString};
                            _static.SaveSetting(_setting, db);

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads the user's settings for this group and form, then applies the one whose Name
        /// matches this control's key. With no rows or no match, the combo box keeps the state Init
        /// gave it.
        /// </summary>
        private void GetControlSetting()
        {
            if (parant != null)
            {
                
                if (this.SaveSetting == true)
                {


                    if (ALSARIA.Static.UserStatic.CurrentUser.ActiveSingleOrganization == false)
                    {
                        var _static = new SettingStatic();
                        using (HesabdariDBDataContext db = Global.GetDB())
                        {
                            List<SettingNameValue> _setting = _static.GetUserSettingByGrooh("ucKalaCheckedProperty", parant.Name, db);
                            if (_setting != null && _setting.Count > 0)
                            {
                                SettingNameValue _kalaCat = _setting.FirstOrDefault(a => a.Name.Equals("textcheckedlst" + this.Name));
                                if (_kalaCat != null)
                                {
                                    drp.CheckedItemsString = _kalaCat.Value;
                                }
                            }
                        }
                    }
                }
            }
        }

        public string CheckedItemsString
        {
            get
            {
                // Guards the designer, where drp has not been filled by Init.
                if (this.DesignMode)
                {
                    return string.Empty;
                }
                else
                    return this.drp.CheckedItemsString;
            }
            set
            {
                
                this.drp.CheckedItemsString = value;
            }
        }

        public List<int> CheckedItemsInt
        {
            get
            {
                if (this.DesignMode)
                {
                    return new List<int>();
                }
                else
                    return this.drp.CheckedItemsInt;
            }
            set
            {
                
                this.drp.CheckedItemsInt = value;
            }
        }

        public delegate void delSelectedIndexChanged();
        public event delSelectedIndexChanged SelectedIndexChanged;

        public string LableText
        {
            get { return this.LableText1; }
            set
            {
                this.LableText1 = value;
                this.LabelName.Text = value;
            }
        }


        List<SearchView> _listFill;

        public void Init()
        {
            if (this.DesignMode)
            {
                return;
            }
            // Must run after the control is parented; a control with no form gets no FormClosing
            // hook.
            parant = this.FindForm();

            if (parant != null)
            {
                parant.FormClosing += new FormClosingEventHandler(parant_FormClosing);
            }

            UcOrganizationPropertyBll propertyBll = new UcOrganizationPropertyBll(this.CurrentUser);

            using (SqlConnection cnn = this.GetCnn())
            {
                // The ID is also cast to text as Code, and every row starts unselected, so Code
                // and ID hold the same number; for example, ID 7 gives Code "7".
                _listFill = cnn.Query<SearchView>("Select  SazmanPropertyID as ID ,Title,cast(SazmanPropertyID as nvarchar(50)) as Code,cast(0 as bit) as Selected  From dbo.SazmanProperty", commandType: dr.CommandType.Text).ToList();
            }
                
            // Copies each row into a new SearchView with Selected forced to false before the list
            // is handed to the combo box.
            List<SearchView> _lstKala =_listFill.Select(a => new SearchView() {ID =a.ID,Code = a.Code, Title = a.Title,Selected =false}).ToList();


           
            List<IntializeGrid> _lstGrid = new List<IntializeGrid>();

            // Only the Code column is editable and drawn as a checkbox, so items are checked in
            // that column.
            _lstGrid.Add(new IntializeGrid() { Width = 50, NameEnglishCol = "Code", NameFarsiCol = "کد", CanEdit = true, ColumnType = JanusColumnType.CheckBox });
            _lstGrid.Add(new IntializeGrid() { Width = 80, NameEnglishCol = "ID", NameFarsiCol = "شناسه" });
            _lstGrid.Add(new IntializeGrid() { Width = 250, NameEnglishCol = "Title", NameFarsiCol = "نام" });

            drp.Init<SearchView>(_lstGrid, _lstKala, "ID", "Title", "Code");

            // Runs after drp.Init so that the restored checked string is applied to a list that is
            // already filled.
            GetControlSetting(); 
        }


        /// <summary>
        /// Forwards the inner combo box's SelectedIndexChanged only when there is a subscriber.
        /// </summary>
        private void drp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.SelectedIndexChanged != null)
            {
                SelectedIndexChanged();
            }
        }

        /// <summary>
        /// Only the first element is used: it sets the absolute width of column 0, which holds the
        /// label. For example, {150} widens the label column from 117 to 150 pixels.
        /// </summary>
        private int[] _lstColumnsSize;
        [DefaultValue(typeof(int[]), "100")]
        public int[] lstColumnsSize
        {
            get { return _lstColumnsSize; }
            set
            {
                _lstColumnsSize = value;
                if (value != null && value.Count() >= 1)
                {
                    tbl.ColumnStyles[0].Width = value[0];
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Reapplies that width on every paint, so any other change to the first column's width
            // is overwritten.
            if (lstColumnsSize != null && lstColumnsSize.Count() >= 1)
            {
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
            }
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-row, two-column table with a fixed 117-pixel label column and a combo box
        /// filling the rest, holding one placeholder IDCodeTitleView item.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKalaCheckedProperty));
            IDCodeTitleView idCodeTitleView1 = new IDCodeTitleView();
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.LabelName = new System.Windows.Forms.Label();
            this.drp = new ChekedComboBox();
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
            this.tbl.TabIndex = 8;
            // 
            // LabelName
            // 
            this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.LabelName.Location = new System.Drawing.Point(149, 0);
            this.LabelName.Margin = new System.Windows.Forms.Padding(0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(117, 32);
            this.LabelName.TabIndex = 6;
            this.LabelName.Tag = "lbl";
            this.LabelName.Text = "ویژگی";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // drp
            // 
            this.drp.CheckedItemsInt = (List<int>)resources.GetObject("drp.CheckedItemsInt");
            this.drp.CheckedItemsString = "";
            this.drp.DisplayMember = "Title";
            this.drp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drp.DropDownHeight = 1;
            this.drp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drp.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.drp.FormattingEnabled = true;
            this.drp.IntegralHeight = false;
            idCodeTitleView1.Code = 0;
            idCodeTitleView1.ID = 1;
            idCodeTitleView1.Title = "";
            this.drp.Items.AddRange(new object[] {
            idCodeTitleView1});
            this.drp.Location = new System.Drawing.Point(0, 0);
            this.drp.Margin = new System.Windows.Forms.Padding(0);
            this.drp.Name = "drp";
            this.drp.Size = new System.Drawing.Size(149, 26);
            this.drp.TabIndex = 2;
            this.drp.Tag = "drp";
            this.drp.ValueMember = "ID";
            this.drp.SelectedIndexChanged += new System.EventHandler(this.drp_SelectedIndexChanged);
            // 
            // ucKalaCheckedProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucKalaCheckedProperty";
            this.Size = new System.Drawing.Size(266, 32);
            this.tbl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
