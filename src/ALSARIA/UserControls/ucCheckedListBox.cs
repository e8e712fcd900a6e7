/*
 * Implements a checkbox list bound to any list of objects, with a toolbar button that checks or
 * clears every item. Checked items are read and written through their value or display property,
 * found by name with reflection. Initialize must run first: it binds the data, records the field
 * names and, when the control already sits on a form, restores the saved selection. With
 * SaveSetting on, it stores the selection again when that form closes.
 */
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{

    public class ucCheckedListBox : ucBase
    {
        public System.Windows.Forms.CheckedListBox ListBox1;
        public System.Windows.Forms.TableLayoutPanel tblMain;
        public ToolStrip toolStrip1;
        public ALSARIA.Controls.sToolbarButton btnSelect;
        public System.Windows.Forms.GroupBox grp;
        /// <summary>
        /// Form found by Initialize; null when the control was not yet on a form, which turns off
        /// restoring and saving.
        /// </summary>
        Form _FormParent = null;
        /// <summary>
        /// Parent captured at Initialize time; its name becomes part of the settings key, so later
        /// reparenting does not change the key.
        /// </summary>
        Control _ParentControl = null;
        /// <summary>
        /// Backing field for SaveSetting, despite its name; it does not control the select-all
        /// button.
        /// </summary>
        private Boolean SelectAll = false;
        /// <summary>
        /// Next state the select-all button will apply: true checks everything, false clears
        /// everything.
        /// </summary>
        bool flagToggle = true;
        private bool _ShowToolbar = true;
        /// <summary>
        /// Property names recorded by Initialize; until then they are null, no property name
        /// matches, and the getters return empty results.
        /// </summary>
        string _valueField;
        string _textField;
        string _textOrValue;

        public ucCheckedListBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SaveSetting
        /// </summary>
        [DefaultValue(typeof(Boolean), "false")]
        public Boolean SaveSetting
        {
            get { return SelectAll; }
            set { SelectAll = value; }
        }
        /// <summary>
        /// ShowToolbar
        /// </summary>
        [DefaultValue(typeof(Boolean), "true")]
        public Boolean ShowToolbar
        {
            get { return _ShowToolbar; }
            // Column 0 of tblMain holds the toolbar, so its width is collapsed to 0 rather than
            // only hiding the strip, letting the list take the full width.
            set
            {
                _ShowToolbar = value;
                this.toolStrip1.Visible = value;
                if (value)
                {
                    this.tblMain.ColumnStyles[0].Width = 24;
                }
                else
                {
                    this.tblMain.ColumnStyles[0].Width = 0;
                }

            }
        }

        public string Title
        {
            get { return grp.Text; }
            set { grp.Text = value; }
        }
        public string CheckedItemsString
        {
            get
            {
                // Builds a comma-joined list of the value-field values of checked items, in
                // checked order; items valued 3 and 7 give "3,7". A null value adds an empty
                // entry.
                string items = String.Empty;
                if (ListBox1.CheckedIndices.Count > 0)
                {
                    var lstitem = ListBox1.CheckedItems;
                    foreach (var item in lstitem)
                    {
                        var properties = item.GetType().GetProperties();
                        foreach (var p in properties)
                        {
                            // Name match is case-sensitive.
                            if (p.Name.Equals(_valueField))
                            {
                                items += p.GetValue(item, null)?.ToString() + ",";
                            }
                        }
                    }
                }
                if (items.EndsWith(","))
                {
                    items = items.Substring(0, items.Length - 1);
                }
                return items;
            }
            // Replaces the whole selection: each item is checked when its value text equals one of
            // the comma-separated tokens and unchecked otherwise. Null leaves the selection
            // unchanged; tokens are not trimmed, so "3, 7" matches 3 but not 7.
            set
            {
                if (value == null)
                    return;
                var lstItem = value.Split(',');
                for (int i = 0; i < ListBox1.Items.Count; i++)
                {
                    var Item = ListBox1.Items[i];
                    var properties = Item.GetType().GetProperties();

                    foreach (var p in properties)
                    {
                        if (p.Name.Equals(_valueField))
                        {
                            if (lstItem.Any(a => a.Equals(p.GetValue(Item, null)?.ToString())))
                            {
                                ListBox1.SetItemChecked(i, true);
                            }
                            else
                            {
                                ListBox1.SetItemChecked(i, false);
                            }

                        }
                    }

                }
            }
        }
        /// <summary>
        /// Returns the value-field values of checked items converted with ToInt; returns an empty
        /// list when nothing is bound.
        /// </summary>
        public List<Int32> CheckedItemsInt
        {
            get
            {
                List<Int32> items = new List<int>();
                if (ListBox1.DataSource == null || ListBox1.Items == null)
                    return items;
                if (ListBox1.CheckedIndices.Count > 0)
                {
                    var lstitem = ListBox1.CheckedItems;
                    foreach (var item in lstitem)
                    {
                        var properties = item.GetType().GetProperties();
                        foreach (var p in properties)
                        {
                            if (p.Name.Equals(_valueField))
                            {
                                items.Add(p.GetValue(item, null).ToInt());
                            }
                        }
                    }
                }
                return items;
            }
            // Like the string setter, it checks matching items and unchecks all others; value must
            // not be null while data is bound, since Any is called on it.
            set
            {
                if (ListBox1.DataSource == null || ListBox1.Items == null)
                    return;
                for (int i = 0; i < ListBox1.Items.Count; i++)
                {
                    var Item = ListBox1.Items[i];
                    var properties = Item.GetType().GetProperties();

                    foreach (var p in properties)
                    {
                        if (p.Name.Equals(_valueField))
                        {
                            if (value.Any(a => a.Equals(p.GetValue(Item, null).ToInt())))
                            {
                                ListBox1.SetItemChecked(i, true);
                            }
                            else
                            {
                                ListBox1.SetItemChecked(i, false);
                            }
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Same joining as CheckedItemsString, but reads the display field, giving the visible
        /// labels.
        /// </summary>
        public string CheckedTextString
        {
            get
            {
                string items = String.Empty;
                if (ListBox1.CheckedIndices.Count > 0)
                {
                    var lstitem = ListBox1.CheckedItems;
                    foreach (var item in lstitem)
                    {
                        var properties = item.GetType().GetProperties();
                        foreach (var p in properties)
                        {
                            if (p.Name.Equals(_textField))
                            {
                                items += p.GetValue(item, null)?.ToString() + ",";
                            }
                        }
                    }
                }
                if (items.EndsWith(","))
                {
                    items = items.Substring(0, items.Length - 1);
                }
                return items;
            }
        }
        /// <summary>
        /// Returns the display-field values of checked items as strings, empty when nothing is
        /// bound.
        /// </summary>
        public List<string> CheckedTextInt
        {
            get
            {
                var items = new List<string>();
                if (ListBox1.DataSource == null || ListBox1.Items == null)
                    return items;
                if (ListBox1.CheckedIndices.Count > 0)
                {
                    var lstitem = ListBox1.CheckedItems;
                    foreach (var item in lstitem)
                    {
                        var properties = item.GetType().GetProperties();
                        foreach (var p in properties)
                        {
                            if (p.Name.Equals(_textField))
                            {
                                items.Add(p.GetValue(item, null).ToString());
                            }
                        }
                    }
                }
                return items;
            }
        }
        /// <summary>
        /// Copies the list with ToList before binding. Value and display members are set both
        /// before and after binding, and any exception from binding is caught, so the fields and
        /// closing hook are still set up. Each call replaces the earlier FormClosing handler.
        /// </summary>
        public void Initialize<T>(List<T> dataSource, string valueField, string textField, string checkBoxField)
        {
            ListBox1.ValueMember = valueField;
            ListBox1.DisplayMember = textField;
            try
            {
                ListBox1.DataSource = dataSource.ToList();
            }
            catch (Exception)
            {
            }
            ListBox1.ValueMember = valueField;
            ListBox1.DisplayMember = textField;
            //Set Field
            _valueField = valueField;
            _textField = textField;
            _textOrValue = checkBoxField;
            if (_FormParent != null)
                _FormParent.FormClosing -= _FormParent_FormClosing;

            // FindForm only succeeds once the control is inside a form, so Initialize must run
            // after the control is added.
            _FormParent = FindForm();
            _ParentControl = this.Parent;
            if (_FormParent != null)
            {
                _FormParent.FormClosing += _FormParent_FormClosing;
                LoadSetting();
            }
        }
        /// <summary>
        /// Runs only from Initialize, after binding, because CheckedItemsString needs items and
        /// _valueField to match against.
        /// </summary>
        void LoadSetting()
        {
            if (_FormParent != null && SaveSetting)
            {
                SettingStatic settingStatic = new SettingStatic();

                using (HesabdariDBDataContext db = GetDb())
                {
                    var settingGorooh =
                        settingStatic.GetUserSettingByGrooh("ucCheckedListBox", _FormParent.Name, db);
                    if (settingGorooh != null && settingGorooh.Count > 0)
                    {
                        // Key is "ucCheckedListBox" + control name, plus "ucCheckedListBox" +
                        // parent name when a parent exists; control ucA in panel pnl gives
                        // "ucCheckedListBoxucAucCheckedListBoxpnl". It must stay identical to the
                        // key built when saving.
                        var valueSetting =
                            settingGorooh.FirstOrDefault(a =>
                                a.Name.Equals("ucCheckedListBox" + Name + ((this._ParentControl != null)
                                    ? "ucCheckedListBox" + _ParentControl.Name
                                    : string.Empty)));
                        if (valueSetting != null)
                        {
                            this.CheckedItemsString = valueSetting.Value;
                        }
                    }
                }
            }
        }

        void _FormParent_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the current value-field selection under the current user's ID and the form's
            // name, marked not public, with the same key as LoadSetting.
            if (_FormParent != null && SaveSetting)
            {
                var value = CheckedItemsString;
                SettingStatic settingStatic = new SettingStatic();

                Setting setting = new Setting()
                {
                    Kar_ID = Static.UserStatic.CurrentUser.ID,
                    FormName = _FormParent.Name,
                    Gorooh = "ucCheckedListBox",
                    IsPublic = false,
                    Name = "ucCheckedListBox" + Name + ((this._ParentControl != null)
                        ? "ucCheckedListBox" + _ParentControl.Name
                        : string.Empty),
                    Value = value
                };
                using (var db = GetDb())
                {
                    settingStatic.SaveSetting(setting, db);
                }
            }
        }
        /// <summary>
        /// Does nothing before data is bound. The first click checks all items and switches the
        /// icon and tooltip to the clear-all state; the next clears all.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (ListBox1.DataSource == null)
                return;
            for (int i = 0; i < ListBox1.Items.Count; i++)
            {
                ListBox1.SetItemChecked(i, flagToggle);
            }
            if (flagToggle)
            {
                btnSelect.Image = ALSARIA.Resource.Images.Png(ImageType.document_preferences_5);
                btnSelect.ToolTipText = "از حالت انتخاب همه خارج شوید";
            }
            else
            {
                btnSelect.Image = ALSARIA.Resource.Images.Png(ImageType.checkbox_checked);
                btnSelect.ToolTipText = "انتخاب همه";
            }

            // The flag only changes here, so manual ticking or the setters do not keep it in step
            // with the actual checks.
            flagToggle = !flagToggle;
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components, then the base control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            if (disposing && _FormParent != null)
            {
                _FormParent.FormClosing -= _FormParent_FormClosing;
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds a group box holding a two-row table: the 24-pixel toolbar in column 0 and the
        /// list filling column 1. CheckOnClick lets one click toggle an item.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCheckedListBox));
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.ListBox1 = new System.Windows.Forms.CheckedListBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSelect = new ALSARIA.Controls.sToolbarButton();
            this.grp = new System.Windows.Forms.GroupBox();
            this.tblMain.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.grp.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.ListBox1, 1, 0);
            this.tblMain.Controls.Add(this.toolStrip1, 0, 0);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(3, 15);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 1;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tblMain.Size = new System.Drawing.Size(126, 123);
            this.tblMain.TabIndex = 0;
            // 
            // ListBox1
            // 
            this.ListBox1.BackColor = System.Drawing.SystemColors.Control;
            this.ListBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListBox1.CheckOnClick = true;
            this.ListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBox1.FormattingEnabled = true;
            this.ListBox1.HorizontalScrollbar = true;
            this.ListBox1.Location = new System.Drawing.Point(3, 3);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.Size = new System.Drawing.Size(96, 117);
            this.ListBox1.TabIndex = 3;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelect});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(102, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(24, 123);
            this.toolStrip1.TabIndex = 2;
            // 
            // btnSelect
            // 
            this.btnSelect.AutoSize = false;
            this.btnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelect.ForeColor = System.Drawing.Color.Coral;
            this.btnSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.Image")));
            this.btnSelect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(24, 24);
            this.btnSelect.Text = "انتخاب همه";
            this.btnSelect.ThemeIconID = "";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // grp
            // 
            this.grp.Controls.Add(this.tblMain);
            this.grp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp.Location = new System.Drawing.Point(0, 0);
            this.grp.Margin = new System.Windows.Forms.Padding(0);
            this.grp.Name = "grp";
            this.grp.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grp.Size = new System.Drawing.Size(132, 141);
            this.grp.TabIndex = 1;
            this.grp.TabStop = false;
            this.grp.Text = "گروه بندی";
            // 
            // ucCheckedListBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucCheckedListBox";
            this.Size = new System.Drawing.Size(132, 141);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.grp.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
