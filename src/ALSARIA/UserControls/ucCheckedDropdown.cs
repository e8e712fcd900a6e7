/*
 * Shows a label beside a checked combo box in a two-column table, and passes on the combo's
 * checked items and selection changes. Initialize must run after the control sits on a form. It
 * binds the data and column layout through the combo's Init, hooks the form's FormClosing to save
 * the checked items, and restores any saved value. Saving and restoring both happen only when
 * SaveSetting is true, a form was found, and the current user's ActiveSingleOrganization is false.
 * In design mode the inner combo is never built, so the getters return empty values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Enums;
using ALSARIA.Controls;
using System.Drawing;
using ALSARIA.Entity;

namespace ALSARIA.UserControls
{
    public partial class ucCheckedDropdown : ucBase
    {
        public ucCheckedDropdown()
        {
            InitializeComponent();
            _chkCombo = null;
            _frm = null;
            _parentControl = null;
            _SaveSetting = false;
            lblText = "";
            // The inner combo is created only outside design mode. It goes into column 1 of tbl,
            // next to LabelName in column 0.
            if (base.DesignMode == false)
            {
                _chkCombo = new ChekedComboBox()
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Margin = new System.Windows.Forms.Padding(0),
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Font = new Font("B Nazanin", 11.25f, FontStyle.Regular, GraphicsUnit.Point),
                    ValueMember = "ID",
                    DisplayMember = "Name"
                };
                tbl.Controls.Add(_chkCombo, 1, 0);
                // The combo's event is raised again as this control's parameterless
                // SelectedIndexChanged through _chkCombo_ChangedSelectedIndex.
                _chkCombo.SelectedIndexChanged += _chkCombo_ChangedSelectedIndex;
             }
        }

        ChekedComboBox _chkCombo;
        Form _frm;
        Control _parentControl;
        bool _SaveSetting;
        string _valueField;
        string _textField;
        string _CheckBoxField;
        [DefaultValue(typeof(bool), "false")]
        public bool SaveSetting { get => _SaveSetting; set => _SaveSetting = value; }

        /// <summary>
        /// Stores the combo's CheckedItemsString as a non-public Setting. The Setting is keyed by
        /// the current user's ID, the form name, group "UserControl" and the name "Checked_" plus
        /// this control's Name, which is the same key GetSetting searches for.
        /// </summary>
        private void _frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_frm != null && SaveSetting && !UserStatic.CurrentUser.ActiveSingleOrganization)
            {
                SettingStatic s = new SettingStatic();
                using (var db = Global.GetDB())
                {
                    var stg = new Setting()
                    {
                        Kar_ID = UserStatic.CurrentUser.ID,
                        FormName = _frm.Name,
                        Gorooh = "UserControl",
                        IsPublic = false,
                        Name = "Checked_" + this.Name,
                        Value = _chkCombo.CheckedItemsString
                    };
                    s.SaveSetting(stg, db);
                }
            }
        }

        /// <summary>
        /// Loads the user's "UserControl" settings for the form and copies the value named
        /// "Checked_" plus this control's Name into the combo. If there is no list or no match, the
        /// checked items are left as they are.
        /// </summary>
        private void GetSetting()
        {
            if (_frm != null && SaveSetting && !UserStatic.CurrentUser.ActiveSingleOrganization)
            {
                SettingStatic s = new SettingStatic();
                using (var db = Global.GetDB())
                {
                    var stg = s.GetUserSettingByGrooh("UserControl", _frm.Name, db);
                    if (stg != null && stg.Count > 0)
                    {
                        var defStg = stg.FirstOrDefault(x => x.Name.Equals("Checked_" + this.Name));
                        if (defStg != null)
                        {
                            _chkCombo.CheckedItemsString = defStg.Value;
                        }
                    }

                }
            }
        }
        
        /// <summary>
        /// In design mode the getter returns an empty string and does not touch the combo.
        /// </summary>
        public string CheckedItemsString
        {
            get
            {
                if (DesignMode)
                {
                    return string.Empty;
                }
                else
                {
                    return _chkCombo.CheckedItemsString;
                }
            }
            set
            {
                _chkCombo.CheckedItemsString = value;
            }
        }
        /// <summary>
        /// In design mode the getter returns a new empty list and does not touch the combo.
        /// </summary>
        public List<int> CheckedItemsInt
        {
            get
            {
                if (DesignMode)
                {
                    return new List<int>();
                }
                else
                {
                    return _chkCombo.CheckedItemsInt;
                }
            }
            set
            {
                _chkCombo.CheckedItemsInt = value;
            }
        }

        public delegate void delSelectedIndexChanged();
        public event delSelectedIndexChanged SelectedIndexChanged;

        string lblText;
        public string LableText
        {
            get { return lblText; }
            set
            {
                lblText = value;
                LabelName.Text = value;
            }
        }

        public void Initialize<T>(List<T> dataSource, string valueField, string textField, string checkBoxField, List<IntializeGrid> lstInitializeGrid)
        {
            if (base.DesignMode)
            {
                return;
            }
            _valueField = valueField;
            _textField = textField;
            _CheckBoxField = checkBoxField;
            _chkCombo.ValueMember = valueField;
            _chkCombo.DisplayMember = textField;
            // FindForm and Parent are read here, so calling Initialize before the control is added
            // to a form leaves _frm null. That turns off both saving on close and restoring.
            _frm = base.FindForm();
            _parentControl = base.Parent;
            if (_frm != null)
            {
                _frm.FormClosing += _frm_FormClosing;
                // This first restore runs before Init has loaded the data. The call after Init
                // applies the saved checked items again to the loaded items.
                GetSetting();
            }
            // With no column list given, a default grid is used: an editable checkbox column
            // "Checked" 50 wide, then a "Name" column 100 wide.
            if (lstInitializeGrid == null)
            {
                lstInitializeGrid = new List<IntializeGrid>() { };
                lstInitializeGrid.Add(new IntializeGrid()
                {
                    Width = 50,
                    NameEnglishCol = "Checked",
                    NameFarsiCol = "انتخاب",
                    CanEdit = true,
                    ColumnType = JanusColumnType.CheckBox
                });
                lstInitializeGrid.Add(new IntializeGrid()
                {
                    Width = 100,
                    NameEnglishCol = "Name",
                    NameFarsiCol = "نام"
                });
            }
            _chkCombo.Init(lstInitializeGrid,dataSource, valueField, textField, checkBoxField);
            GetSetting();
        }
        /// <summary>
        /// Only the first entry is used, as the absolute width of the label column. For example,
        /// {150} widens column 0 from the designer's 117 to 150.
        /// </summary>
        int[] _lstColumnsSize;
        [DefaultValue(typeof(int[]),"100")]
        public int[] lstColumnsSize { get => _lstColumnsSize; 
            set {
                _lstColumnsSize = value;
                if(value != null && value.Count() >= 1)
                {
                    tbl.ColumnStyles[0].Width = value[0];
                }
            } 
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The width from lstColumnsSize is applied again before every paint, so layout changes
            // made elsewhere do not keep a different label column width.
            if (lstColumnsSize != null && lstColumnsSize.Count() >= 1)
            {
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// The event is raised only when at least one handler is attached. Handlers get no sender
        /// or arguments.
        /// </summary>
        private void _chkCombo_ChangedSelectedIndex(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged();
            }
        }
    }
}
