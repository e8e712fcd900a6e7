/*
 * Builds a check-box list of a grid's columns, sets each box from the current user's saved
 * settings, and writes the boxes back as per-user settings. Each constructor stores the grid and
 * the form and control names, builds the panel of boxes from the grid's columns, applies the
 * stored values, and then records the grid kind in NoeGrid. Reading and saving share one key: the
 * group "Columns_" or "Columns3_" plus the control name, the form name, and each box's Name, which
 * is the column's Name or Key. The save click walks the same panel and stores one boolean text per
 * box.
 */
using ALSARIA.Controls;
using ALSARIA.Static;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Utility;
using ALSARIA.Resource;
using Janus.Windows.GridEX;
using System.ComponentModel;

namespace ALSARIA.UserControls.Forms
{
    /// <summary>
    /// Shows all the Columns of a grid with check box then user can see or not see the column
    /// by clicking on buttons. save button will save user setting and ok button 
    /// will close the form. this class needs the grid that is passed to it.
    /// </summary>
    public class FrmColumnsVisible : frmBaseNew
    {
        /// <summary>
        /// The noe grid that is Janus or DataGridView
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]              
        private NoeDg _noeGrid;
        /// <summary>
        /// The noe grid that is Janus or DataGridView
        /// </summary>
        public NoeDg NoeGrid
        {
            get { return _noeGrid; }
            set { _noeGrid = value; }
        }
        // اين فيلد در هنگام اجراي فرم استفاده ميشه
        // و داخلش تنظيماتي که يوزر ذخيره کرده موجود است
        List<SettingNameValue> listOfSetting;
        
        /// <summary>
        /// this is control that is used to show all the columns
        /// </summary>
        DataGridView _dataGridView;

        /// <summary>
        /// this is grid that go to be visible - invisible columns
        /// </summary>
        GridEX _gridEX;

        /// <summary>
        /// this is formname that enter to it from outside
        /// </summary>
        string FormName = string.Empty;
        /// <summary>
        /// this is controlname that enter to it from outside
        /// </summary>
        string ControlName = string.Empty;

        /// <summary>
        /// check box that is made for each column
        /// </summary>
        sCheckBox chk;

        /// <summary>
        /// layout that holds the check boxes
        /// </summary>
        TableLayoutPanel tLP;
        
        /// <summary>
        /// make instance of class so it needs the datgridview control  
        /// </summary>
        /// <param name="dg"> the datgridview control</param>
        /// <param name="formName">name of form</param>
        /// <param name="ucName">name of control</param>
        public FrmColumnsVisible(DataGridView dg, string formName, string ucName)
        {
            // InitializeComponent must run first: it creates grpColumns, which ReadColumnHeaders
            // adds the panel to.
            InitializeComponent();
            // The grid and both names must be set before the two Read calls, because ReadSetting
            // builds its group key from ControlName and filters by FormName.
            this._dataGridView = dg;
            FormName = formName;
            ControlName = ucName;
            // ساخت اقلام دايناميک
            // يعني در لحظه قرار است اقلام چک باکسي ليست و پنل ساخته شود
            // در ابتدا کنترل لي اوت ساختم
            // مجهز به فومليت بندي  
            ReadColumnHeaders();
            // ست ميشه  FromName و ControlName اينجا مقدار 
            // بايد حتما در زمان اتصال کلاس صدا زده بشه 
            ReadSetting();
            // it's DataGridView
            NoeGrid = NoeDg.Grid;
            
        }
        /// <summary>
        /// make instance of class so it needs the Janus.GridEX control  
        /// </summary>
        /// <param name="dg"> the Janus.GridEX control</param>
        /// <param name="formName">name of form</param>
        /// <param name="ucName">name of control</param>
        public FrmColumnsVisible(GridEX dg, string formName, string ucName)
        {
            // Same order as the DataGridView constructor: components, then fields, then panel,
            // then settings, then the grid kind.
            InitializeComponent();
            this._gridEX = dg;
            FormName = formName;
            ControlName = ucName;
            // ساخت اقلام دايناميک
            // يعني در لحظه قرار است اقلام چک باکسي ليست و پنل ساخته شود
            // در ابتدا کنترل لي اوت ساختم
            // مجهز به فومليت بندي  
            ReadColumnHeadersJanus();
            // ست ميشه  FromName و ControlName اينجا مقدار 
            // بايد حتما در زمان اتصال کلاس صدا زده بشه 
            ReadSettingJanus();
            // it's Janus.GridEx
            NoeGrid = NoeDg.Janus;
            
        }
        #region for DataGridView type
        /// <summary>
        /// reads columns headers of DataGridView
        /// </summary>
        void ReadColumnHeaders()
        {
            // اگر داتا گريد خالي است
            if (_dataGridView == null || _dataGridView.DataSource == null)
                return;
            else
            {
                // ساختن کنترل لي اوت لايه
                #region make LayOut Control
                //create tableLayoutPanel with appropriate settings
                tLP = new TableLayoutPanel();
                tLP.Dock = DockStyle.Fill;
                tLP.ColumnCount = 3;
                for (int i = 0; i < tLP.ColumnCount; i++)
                {
                    // All three columns get 100 / 2 = 50 by integer division; because the weights
                    // are equal, the three columns share the width evenly.
                    tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / 2));
                }
                // Example: 7 grid columns give 7 / 2 + 1 = 4 rows, which is 12 cells for three
                // boxes per row.
                tLP.RowCount = _dataGridView.Columns.Count / 2 + 1;
                tLP.AutoScroll = true;
                //fill table with widgets
                //limit to three table columns
                // بررسي تمام کلاليم هاي داتا گريد
                foreach (DataGridViewColumn item in _dataGridView.Columns)
                {
                    // Only columns whose header text passes Types.IsUnicode get a box, so the
                    // other columns are neither shown here nor saved.
                    if (Types.IsUnicode(item.HeaderText))
                    {
                        // ساخته شود چک باکسي 
                        // که نام کلامن داتا گريد هست در سمت راست
                        chk = new sCheckBox();
                        chk.Dock = DockStyle.Fill;
                        // The box Name is the column Name; it is the key that is matched on
                        // restore and written as the setting Name.
                        chk.Name = item.Name;
                        chk.Text = item.HeaderText;
                        // Checked by default, so a column with no saved value appears as visible.
                        chk.Checked = true;
                        tLP.Controls.Add(chk);
                    }
                }
                #endregion
                // add to control            
                this.grpColumns.Controls.Add(tLP);
            }
        }
        /// <summary>
        /// it's for read setting
        /// </summary>
        void ReadSetting()
        {
            // اگر داتا گريد خالي است
            if (_dataGridView == null || _dataGridView.DataSource == null)
                return;

            else
            {
                // GetDb gives a context that the using block disposes right after the read; the
                // loaded list stays in listOfSetting.
                SettingStatic staticClass = new SettingStatic();
                using (var db = GetDb())
                {
                    // فقط تنظيمات گروه ستون هاي نما
                    // مربوط به يوزري که الان لاگ ان کرده را بخوان
                    // که در ادامه قرار است با تنظيمات چک باکسي ها 
                    // مدريت شود
                    listOfSetting = staticClass.GetUserSettingByGrooh("Columns_" + ControlName, FormName, db);                    
                }
                // When no settings are saved or the list is null, every box keeps the default true
                // set in ReadColumnHeaders.
                if (listOfSetting != null && listOfSetting.Count > 0)
                {
                    // آبجکت وارد شده به متد همان مجموعه تنظيماتي يوزر است
                    // از طرفي پنل هايي که با چک باکس ساخته شده هست لود ميشه
                    // خروجي که ميخواهد 
                    // اين است که 
                    // پنل شامل چک باکس هاي 
                    // با وضعيت دخيره شده توسط يوزر نمايش داده شود                    
                    sCheckBox chick = null;
                    SettingNameValue setValue = null;
                    //بررسي کنترل هاي کنترل لي اوت  من
                    foreach (Control control in tLP.Controls)
                    {
                        // The exact type comparison skips any control that is not precisely an
                        // sCheckBox, including subclasses.
                        if (control.GetType() == typeof(sCheckBox))
                        {
                            chick = (sCheckBox)control;
                            // يافتن مقدار ثبت شده در تنظيمات يوزر
                            // برايه آن کنترل بر اساس نام کنترل
                            setValue = listOfSetting.FirstOrDefault(a => a.Name == chick.Name);
                            // اگر خالي بود
                            if (setValue == null)
                            {
                                // A box that has no saved row is shown as checked, even when other
                                // boxes have saved values.
                                chick.Checked = true;
                            }
                            // برابر مقدار مواجهه شده در ديزا تبيس قرار گيرد
                            else
                            {
                                // The stored Value is the text written by the save handler from
                                // bool.ToString().
                                chick.Checked = Types.ToBool(setValue.Value);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs when the save button is clicked, because InitializeComponent attaches it to
        /// btnSaveSetting.Click.
        /// </summary>
        private void btnSaveSetting_TabStopChanged(object sender, EventArgs e)
        {
            SettingStatic staticClass = new SettingStatic(); 
            // The guard matches the early return in ReadColumnHeaders. When there was no grid or
            // data source, no panel was built, so an error message is shown instead.
            if (NoeGrid == NoeDg.Grid)
            {
                if (_dataGridView == null || _dataGridView.DataSource == null)
                {                   
                    OkErrorMessage.ShowMessage("سطرهای گزارش:0");
                    return;
                }
            }
            if (NoeGrid == NoeDg.Janus)
            {
                // For a Janus grid, the guard checks the RootTable that ReadColumnHeadersJanus
                // needs.
                if (_gridEX == null || _gridEX.RootTable == null)
                {                    
                    OkErrorMessage.ShowMessage("سطرهای گزارش:0");
                    return;
                }

            }
            Setting setting;
            // تنظيماتي که يوزر ثبت کرده
            var xdb = GetDb();
            // The finally block disposes the context even when a SaveSetting call throws. The
            // exception then propagates, so the dialog stays open and is not marked OK.
            try
            {
                foreach (Control control in tLP.Controls)
                {
                    if (control.GetType() == typeof(sCheckBox))
                    {
                        setting = new Setting();
                        // The current user's ID ties each row to that user; IsPublic false below
                        // keeps it a personal setting.
                        setting.Kar_ID = UserStatic.CurrentUser.ID;
                        setting.FormName = FormName;
                        if (NoeGrid == NoeDg.Grid)
                        {
                            // These prefixes must match the ones used by ReadSetting ("Columns_")
                            // and ReadSettingJanus ("Columns3_"). If one side changes without the
                            // other, saved choices are no longer restored.
                            setting.Gorooh = "Columns_" + ControlName;
                        }
                        else
                        {
                            setting.Gorooh = "Columns3_" + ControlName;
                        }
                        setting.IsPublic = false;
                        // The box Name (the column Name or Key) becomes the setting Name that
                        // restore matches against.
                        setting.Name = control.Name.ToString();
                        // The value is stored as "True" or "False".
                        setting.Value = ((CheckBox)control).Checked.ToString();
                        // One save call is made per box, so a form with 12 boxes writes 12
                        // settings through the same context.
                        bool ty = staticClass.SaveSetting(setting, xdb);
                    }
                }
            }
            finally
            {
                xdb?.Dispose();
            }
            // OK is set only after every box is saved. The caller can use it to tell a completed
            // save apart from the exit button.
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void btnOk_TabStopChanged(object sender, EventArgs e)
        {
            // The exit button closes without saving and returns Cancel, so unsaved box changes are
            // discarded.
            this.DialogResult = DialogResult.Cancel;
            this.Close();

        } 
        #endregion
        #region for Janus Type
        /// <summary>
        /// reads columns headers of Janus
        /// </summary>
        void ReadColumnHeadersJanus()
        {
            // اگر داتا گريد خالي است
            if (_gridEX == null || _gridEX.RootTable == null)
                return;

            else
            {
                // ساختن کنترل لي اوت لايه
                #region make LayOut Control
                //create tableLayoutPanel with appropriate settings
                tLP = new TableLayoutPanel();
                // This builds the same three-column panel as ReadColumnHeaders, but from the Janus
                // root table.
                tLP.Dock = DockStyle.Fill;
                tLP.ColumnCount = 3;
                for (int i = 0; i < tLP.ColumnCount; i++)
                {
                    tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / 2));
                }
                // The row count comes from the root table's column count, for example 10 columns
                // give 10 / 2 + 1 = 6 rows.
                tLP.RowCount = _gridEX.RootTable.Columns.Count / 2 + 1;
                tLP.AutoScroll = true;
                //fill table with widgets
                //limit to three table columns
                // بررسي تمام کلاليم هاي داتا گريد
                foreach (GridEXColumn item in _gridEX.RootTable.Columns)
                {
                    // The filter uses the Janus Caption in place of HeaderText; it leaves out the
                    // same kind of columns.
                    if (Types.IsUnicode(item.Caption))
                    {
                        // ساخته شود چک باکسي 
                        // که نام کلامن داتا گريد هست در سمت راست
                        chk = new sCheckBox();
                        chk.Dock = DockStyle.Fill;
                        // Janus columns are keyed by Key, so Key becomes the box Name and the
                        // setting Name.
                        chk.Name = item.Key;
                        chk.Text = item.Caption;
                        chk.Checked = true;
                        tLP.Controls.Add(chk);
                    }
                }
                #endregion
                // add to control            
                this.grpColumns.Controls.Add(tLP);
            }
        }
        /// <summary>
        /// it's for read setting
        /// </summary>
        void ReadSettingJanus()
        {
            // اگر داتا گريد خالي است
            if (_gridEX == null || _gridEX.RootTable == null)
                return;

            else
            {
                // This reads the "Columns3_" group, which keeps Janus choices separate from
                // DataGridView choices for the same control and form.
                SettingStatic staticClass = new SettingStatic();
                using (var db = GetDb())
                {
                    // فقط تنظيمات گروه ستون هاي نما
                    // مربوط به يوزري که الان لاگ ان کرده را بخوان
                    // که در ادامه قرار است با تنظيمات چک باکسي ها 
                    // مدريت شود
                    listOfSetting = staticClass.GetUserSettingByGrooh("Columns3_" + ControlName, FormName, db);
                }
                // A null or empty list leaves every Janus box checked.
                if (listOfSetting != null && listOfSetting.Count > 0)
                {
                    // آبجکت وارد شده به متد همان مجموعه تنظيماتي يوزر است
                    // از طرفي پنل هايي که با چک باکس ساخته شده هست لود ميشه
                    // خروجي که ميخواهد 
                    // اين است که 
                    // پنل شامل چک باکس هاي 
                    // با وضعيت دخيره شده توسط يوزر نمايش داده شود                    
                    sCheckBox chick = null;
                    SettingNameValue setValue = null;
                    //بررسي کنترل هاي کنترل لي اوت من
                    foreach (Control control in tLP.Controls)
                    {
                        if (control.GetType() == typeof(sCheckBox))
                        {
                            chick = (sCheckBox)control;
                            // يافتن مقدار ثبت شده در تنظيمات يوزر
                            // برايه آن کنترل بر اساس نام کنترل
                            setValue = listOfSetting.FirstOrDefault(a => a.Name == chick.Name);
                            // اگر خالي بود
                            if (setValue == null)
                            {
                                // No saved row for this column means it is shown as checked.
                                chick.Checked = true;
                            }
                            // برابر مقدار مواجهه شده در ديزا تبيس قرار گيرد
                            else
                            {
                                // The value is restored from the "True" or "False" text written on
                                // save.
                                chick.Checked = Types.ToBool(setValue.Value);
                            }
                        }
                    }
                }
            }
        }
        #endregion



        /// <summary>
        /// Releases the unmanaged resources used by the System.Windows.Forms.Control and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources; false to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // This releases the components container only on an explicit dispose; the base call
            // then disposes the child controls, including the panel of boxes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The container for designer components that Dispose releases.
        /// </summary>
        private IContainer components = null;
        #region inilitalize component
        /// <summary>
        /// initilaize components
        /// </summary>
        private void InitializeComponent()
        {
                
            this.sPanelKeys1 = new sPanelKeys();
            this.btnOk = new ALSARIA.Controls.sButton();
            this.btnSaveSetting = new ALSARIA.Controls.sButton();
            this.grpColumns = new System.Windows.Forms.GroupBox();
            this.sPanelKeys1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sPanelKeys1
            // 
            this.sPanelKeys1.Controls.Add(this.btnOk);
            this.sPanelKeys1.Controls.Add(this.btnSaveSetting);
            this.sPanelKeys1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sPanelKeys1.Location = new System.Drawing.Point(0, 257);
            this.sPanelKeys1.Name = "sPanelKeys1";
            this.sPanelKeys1.Size = new System.Drawing.Size(410, 50);
            this.sPanelKeys1.TabIndex = 4;
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnOk.Image = ALSARIA.Resource.Images.Png(ImageType.Ok);
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.Location = new System.Drawing.Point(12, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(78, 31);
            this.btnOk.TabIndex = 2;
            this.btnOk.Tag = "Button";
            this.btnOk.Text = "خروج";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.ThemeIconID = null;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_TabStopChanged);
            // 
            // btnSaveSetting
            // 
            this.btnSaveSetting.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSaveSetting.Image = ALSARIA.Resource.Images.Png(ImageType.Save);
            this.btnSaveSetting.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveSetting.Location = new System.Drawing.Point(96, 10);
            this.btnSaveSetting.Name = "btnSaveSetting";
            this.btnSaveSetting.Size = new System.Drawing.Size(92, 31);
            this.btnSaveSetting.TabIndex = 0;
            this.btnSaveSetting.Tag = "Button";
            this.btnSaveSetting.Text = "ثبت تنظیمات";
            this.btnSaveSetting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveSetting.ThemeIconID = null;
            this.btnSaveSetting.UseVisualStyleBackColor = true;
            this.btnSaveSetting.Click += new System.EventHandler(this.btnSaveSetting_TabStopChanged);
            // 
            // grpColumns
            // 
            this.grpColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpColumns.Location = new System.Drawing.Point(0, 0);
            this.grpColumns.Name = "C9bRdG7YsO";
            this.grpColumns.Size = new System.Drawing.Size(410, 257);
            this.grpColumns.TabIndex = 5;
            this.grpColumns.TabStop = false;
            this.grpColumns.Text = "نام ستون ها در گزارش: ";
            // 
            // FrmColumnsVisible
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 307);
            this.Controls.Add(this.grpColumns);
            this.Controls.Add(this.sPanelKeys1);
            this.MinimumSize = new System.Drawing.Size(426, 345);
            this.Name = "FrmColumnsVisible";
            this.Text = "مدیریت نمایش ستون ها در گزارشات";
            this.sPanelKeys1.ResumeLayout(false);
            this.ResumeLayout(false);

        } 
        #endregion
        /// <summary>
        /// The bottom panel that holds the exit and save buttons.
        /// </summary>
        sPanelKeys sPanelKeys1;
        private sButton btnOk;
        private sButton btnSaveSetting;
        /// <summary>
        /// The group box that fills the form above the buttons; the Read methods add the panel of
        /// boxes to it.
        /// </summary>
        private GroupBox grpColumns;

        
    }
}
