/*
 * Lists the attendance devices in a grid and lets the user add, edit or delete them, or pick one
 * when the form is opened as a lookup. Every data action gets its own connection or context and
 * calls AttendanceDeviceBll. Each add, edit or delete that succeeds ends in RefreshDG, so the grid
 * is reloaded from the database rather than patched. The forSearch flag decides what double-click,
 * Enter and the Submit button do: close the form with the chosen row's Title and ID in CurrentCode
 * and CurrentID, or open the edit dialog. The test button reads the selected device's stored
 * configuration and tries a network connection through the zkemkeeper client, then shows either
 * success or the SDK error code.
 */
using ALSARIA;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.TimeCard_BLL;
using ALSARIA.TimeCard_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.TimeCard.BaseFolder.DeviceFolder
{
    public partial class frmDeviceView : frmBaseView
    {
        /// <summary>
        /// Rows from the last RefreshDG, bound to the grid. Each refresh replaces the whole list,
        /// and after the first refresh it is never null.
        /// </summary>
        System.Collections.Generic.List<ALSARIA.TimeCard_BLL.Models.AttendanceDeviceView> ListData;

        /// <summary>
        /// Builds the toolbar and grid columns. forSearch decides whether Submit is shown and
        /// whether double-click selects a row or edits it.
        /// </summary>
        public frmDeviceView(bool forSearch)
        {
            #region DesignCode

            InitializeComponent();

            #region ucToolbar
            System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton> toolbarbutton = new System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton>();

            toolbarbutton.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Add, Shortcut = "F2", Click = btnAdd_Click });
            toolbarbutton.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Edit, Shortcut = "F3", Click = btnEdit_Click });
            toolbarbutton.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Delete, Shortcut = "Del", Click = btnDelete_Click });
            toolbarbutton.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Refresh, Shortcut = "F5", Click = btnRefresh_Click });
            toolbarbutton.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Submit, Click = DefaultSelect });
            // Custom button identified by its Name. Its click runs the connection test on the
            // selected row.
            toolbarbutton.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Custom, Name = "BtnTest", Title = "تست", Click = BtnTest_OnClick, Image = Images.Png(ImageType.Config1) });

            ucToolbar1.Init(toolbarbutton, false, "");

            #endregion

            #endregion

            ForSearch = forSearch;

            #region  ucDataGrid
            // Each entry pairs a field name with the header text shown to the user.
            System.Collections.Generic.List<ALSARIA.EntityView.IntializeGrid> columnName = new();

            columnName.Add(new IntializeGrid() { NameEnglishCol = "Title", NameFarsiCol = "کد دستگاه"});
            columnName.Add(new IntializeGrid() { NameEnglishCol = "Name", NameFarsiCol = "نام دستگاه"});
            columnName.Add(new IntializeGrid() { NameEnglishCol = "Status", NameFarsiCol = "حالت دستگاه"});
            columnName.Add(new IntializeGrid() { NameEnglishCol = "DeviceDigitNum", NameFarsiCol = "تعداد رقم کدملی در دستگاه" });
            columnName.Add(new IntializeGrid() { NameEnglishCol = "MinOvertime", NameFarsiCol = "حداقل زمان اضافه کاری" });
            columnName.Add(new IntializeGrid() { NameEnglishCol = "MaxOvertime", NameFarsiCol = "حداکثر زمان اضافه کاری" });
            columnName.Add(new IntializeGrid() { NameEnglishCol = "WorkingPlace", NameFarsiCol = "نحوه محاسبه مکان ایستگاه" });
            columnName.Add(new IntializeGrid() { NameEnglishCol = "WeekEnd", NameFarsiCol = "تعطیلات هفتگی" });
            columnName.Add(new IntializeGrid() { NameEnglishCol = "Comment", NameFarsiCol = "توضیحات" });

            // Every column starts at the same fixed width of 100 before the grid is initialized.
            foreach (var item in columnName)
            {
                item.Width = 100;
            }

            ucDG.Initialize(columnName);
            #endregion

            // Double-click calls PerformClick on the toolbar buttons, so it runs the same handler
            // as clicking Submit or Edit.
            ucDG.DG.DoubleClick += (c1, d1) =>
            {
                if (ForSearch)
                {
                    ucToolbar1.Button(UserControls.ButtonType.Submit).PerformClick();
                }
                else
                {
                    ucToolbar1.Button(UserControls.ButtonType.Edit).PerformClick();
                }
            };

            // Visible and Enabled are both set from forSearch. The Load handler applies the same
            // values again.
            ucToolbar1.Button(ButtonType.Submit).Enabled = ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Submit).Visible = forSearch;
        }

        public override void CheckMahdoodiat()
        {

        }

        /// <summary>
        /// Loads all devices through the BLL on a short-lived connection, which is disposed before
        /// the grid is bound. A null result is replaced by an empty list, so the grid never gets a
        /// null source.
        /// </summary>
        public override void RefreshDG()
        {
            CheckMahdoodiat();

            AttendanceDeviceBll bll = new AttendanceDeviceBll(UserStatic.CurrentUser);

            using (var cnn = GetCnn())
            {
                this.ListData = bll.GetListView(cnn);
            }

            if (this.ListData == null)
            {
                this.ListData = new List<AttendanceDeviceView>();
            }

            ucDG.DataSource = this.ListData;
        }

        /// <summary>
        /// The grid reloads only when the add dialog returns OK. Cancelling leaves the current rows
        /// as they are.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs p)
        {
            var child = new frmDeviceAdd(false);
            if (child.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Fills the grid for the first time when the form is shown and reapplies the Submit state
        /// from ForSearch.
        /// </summary>
        private void frmGroupView_Load(object sender, EventArgs p)
        {
            RefreshDG();

            ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Submit).Visible = ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Submit).Enabled = ForSearch;
        }

        private void btnRefresh_Click(object sender, EventArgs p)
        {
            RefreshDG();
        }

        /// <summary>
        /// Does nothing when no row is selected.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs p)
        {
            if (ucDG.CurrentRow() == null)
            {
                return;
            }

            AttendanceDeviceBll bll = new AttendanceDeviceBll(UserStatic.CurrentUser);
            var myForm = new frmDeviceAdd(true);

            using (var cnn = GetCnn())
            {
                // The record is looked up by the selected row's ID and put into MyObject before
                // ShowDialog, so the dialog opens with its stored values. The connection is
                // already closed while the dialog runs.
                myForm.MyObject = bll.GetByID(ucDG.GetCurrentCode("ID").ToInt(), cnn);
            }

            if (myForm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Does nothing without a selected row, and nothing unless the user confirms.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs p)
        {
            if (ucDG.CurrentRow() == null)
            {
                return;
            }

            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("حذف گروه مورد نظر؟") == System.Windows.Forms.DialogResult.Yes)
            {
                var bll = new AttendanceDeviceBll(UserStatic.CurrentUser);
                using (var db = GetDb())
                {
                    // The delete runs in an explicit transaction on a new context. It commits only
                    // when Delete returns true; on false it rolls back with no message. An
                    // exception rolls back and shows the exception message. The grid reloads only
                    // after a commit.
                    var Tran = db.Database.BeginTransaction();
                    try
                    {
                        if (bll.Delete(ucDG.GetCurrentCode("ID").ToInt(), db))
                        {
                            Tran.Commit();
                            RefreshDG();
                        }
                        else
                        {
                            Tran.Rollback();
                        }
                    }
                    catch (Exception ex)
                    {
                        Tran.Rollback();
                        OkErrorMessage.ShowMessage(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Escape cancels and closes. Enter selects in lookup mode and edits otherwise. F7 selects,
        /// but only in lookup mode. The Delete key acts only while the grid itself has focus.
        /// Ctrl+P, Ctrl+E and Ctrl+C return without doing anything. Every action goes through the
        /// toolbar buttons.
        /// </summary>
        private void frmBaseViewtwo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (ForSearch)
                {
                    ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Submit).PerformClick();
                }
                else
                {
                    ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Submit).PerformClick();

            }
            else if (e.KeyCode == Keys.Delete && ucDG.Focused == true)
            {
                ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Add).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control == true)
            {
                return;
            }
            else if (e.Control == true && e.KeyCode == Keys.E)
            {
                return;
            }
            else if (e.Control == true && e.KeyCode == Keys.C)
            {
                return;
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucToolbar1.Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();
            }
        }


        /// <summary>
        /// Does nothing when no row is selected. Otherwise it puts the row's Title in CurrentCode
        /// and its ID in CurrentID, sets DialogResult to OK and closes the form.
        /// </summary>
        private void DefaultSelect(object sender, EventArgs e)
        {
            if (ucDG.CurrentRow() == null)
            {
                return;
            }

            CurrentCode = ucDG.CurrentRow() != null ? ucDG.GetCurrentCode("Title")?.ToString()
            : TimeCard_BLL.E_TimeCardMessage.NoDataInGrid.GetEnumDescription().ToString();

            CurrentID = ucDG.CurrentRow() != null ? ucDG.GetCurrentCode("ID").ToInt() : 0;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Does nothing when no row is selected.
        /// </summary>
        private void BtnTest_OnClick(object? sender, EventArgs e)
        {
            if (ucDG.CurrentRow() == null)
            {
                return;
            }
            var bll = new AttendanceDeviceBll(UserStatic.CurrentUser);
            using (var cnn = GetCnn())
            {
                // Loads the selected device and passes its Value to GetDeviceConfig, which returns
                // the IP, port and password used below. A null config shows a message and stops
                // before any connection is tried.
                OtherProperty myData = bll.GetByID(ucDG.GetCurrentCode("ID").ToInt(), cnn);
                ZKTecoConfig config = bll.GetDeviceConfig(myData.Value, false);

                if (config == null)
                {
                    OkErrorMessage.ShowMessage("فایل کانفیگ دستگاه انتخاب شده یافت نشد.");
                    return;
                }

                string deviceIP = config.IP;
                string devicePort = config.Port;
                // The stored password is converted to an integer. It is set with SetCommPassword
                // before Connect_Net, so the connection attempt uses it.
                int devicePassword = Types.ToInt(config.Password);


                int idwErrorCode = 0;
                zkemkeeper.CZKEMClass axCZKEM = new zkemkeeper.CZKEMClass();
                axCZKEM.SetCommPassword(Convert.ToInt32(devicePassword));

                try
                {

                    // The port string is parsed inside the try, so a non-numeric port lands in the
                    // catch and is shown as an error. A successful connection is closed again at
                    // once, because this only checks that the device can be reached.
                    if (axCZKEM.Connect_Net(deviceIP, Convert.ToInt32(devicePort)))
                    {
                        OkMessage.ShowMessage("اتصال به دستگاه با موفقیت برقرار شد.");
                        axCZKEM.Disconnect();
                    }
                    else
                    {
                        // GetLastError writes the SDK's error code into idwErrorCode by reference,
                        // and that code is appended to the message shown to the user.
                        axCZKEM.GetLastError(ref idwErrorCode);
                        OkErrorMessage.ShowMessage("خطا در اتصال به دستگاه - کد خطا:" + idwErrorCode.ToString());
                    }
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }
    }
}
