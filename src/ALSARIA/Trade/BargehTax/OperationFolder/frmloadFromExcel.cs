/*
 * Loads rows from an Excel sheet into a DataTable, shows them in a grid and, on save, writes them
 * to the database as new users plus bulk tax-header updates, or as index records when isGarbage is
 * set. The constructor fills the toolbar and the lookup combo boxes from domain lists and loads
 * the unit list that GetOrganizationCode matches against. FillComboFromExcel must run before
 * saving: it sets dtData, which GetCellValue reads through lstColumnTitles. The save steps run on
 * thread-pool tasks tied to destroytoken, and the Set* helpers marshal grid and progress updates
 * back to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ALSARIA.Common.Excel;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Properties_BLL;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using TaxCollectData.Library;

namespace ALSARIA.Trade.BargehTax.OperationFolder
{
    public partial class frmloadFromExcel : frmBaseNew
    {
        #region Constructor

        /// <summary>
        /// Created in the constructor; lst_Vahed is filled once from it and is the list
        /// GetOrganizationCode searches by Value.
        /// </summary>
        VahedBll vahedBLL = null;
        List<OtherProperty> lst_Vahed = null;

        /// <summary>
        /// Copied from the constructor argument; the parameterless constructor passes false.
        /// </summary>
        bool isFirstRowHeaderOfTable = false;
        string path = "";
        /// <summary>
        /// Column names that FillComboFromExcel adds to dtData when the sheet lacks them: OrgID as
        /// a string column, sTypeID as an int column holding a 1-based row number.
        /// </summary>
        string OrgID = "Org_ID";
        string sTypeID = "sType_ID";
        /// <summary>
        /// FormClosing asks before closing while this thread is alive, and interrupts it on Yes.
        /// </summary>
        System.Threading.Thread workerThread;
        /// <summary>
        /// Column-index fields start at 0, which is the value GetCellValue reads as no column and
        /// answers with an empty string.
        /// </summary>
        int idxMali = 0;
        int idxOrgID = 0;
        int idxAddress = 0;
        int idxFirstName = 0;
        int idxSoftwareCode = 0;
        int idxHolqHesabdariCode = 0;
        int idxNationalCode = 0;
        int idxNameFather = 0;
        int Perm_NumBargirandeAsli = 0;
        int idxPhoneNo1 = 0;
        int idxPhoneNo2 = 0;
        int idxPhoneNo3 = 0;
        int idxSh_Sh = 0;
        int idxsoodDaraei = 0;
        int idxTarikhErsalMali = 0;
        int idxVahed_ID = 0;
        int idxUserName = 0;
        int idxhCode = 0;
        int idxSoftwareCodeOwner = 0;
        int idxUser_Fullname = 0;
        int idxhShop = 0;
        int idxUser_MobileNo = 0;
        int idxUser_TellNo = 0;
        int idxUser_Email = 0;
        int idxUser_ImageNationalCard = 0;
        int idxUser_ImagePicture = 0;
        int idxUsersImageRadif = 0;
        int idxIsMainBazari = 0;
        int idxUseHesabFani = 0;
        int idxVahedNameEghamat = 0;
        int idxTax_SodorCode = 0;
        int idxGCodeVaziyatMoske = 0;
        int idxTax_Mahale = 0;
        int idxTax_Address = 0;
        int idxTax_Tarikh_Mojavez = 0;
        int idxMAhalFaaliat_ID = 0;
        int idxGCodeNoeFaaliat = 0;
        int idxHasTaxi = 0;
        int idxNo_PayanKar = 0;
        int idxN_Tarh_Sodor = 0;
        int idxNumRadif = 0;
        int idxMandeHesab = 0;
        int idxSharh_BedehkarTejari = 0;
        int idxTotal_Mandeh = 0;
        int idxFirstCycleFiscalYear = 0;
        int idxFirstCycleRadif = 0;
        int idxFirstCycleRemainingDebt = 0;
        int idxFirstCycleRemainingDebtRemainder = 0;
        int idxFirstCycleStartDateMandeBedehiHatf = 0;
        int idxFirstLastPaymentNumber = 0;
        int idxFirstStartPaymentDate = 0;
        int idxFirstSumPayed = 0;
        int idxFirstSerialNumber = 0;
        /// <summary>
        /// Set by FillComboFromExcel from the load dialog and bound to DGVUsersImpor, so a grid row
        /// index and a dtData row index point at the same record.
        /// </summary>
        DataTable dtData = null;
        /// <summary>
        /// Maps a column ID to the column's title in dtData; GetCellValue looks up the title here
        /// before reading a cell.
        /// </summary>
        List<IDCodeTitleView> lstColumnTitles = new List<IDCodeTitleView>();
        List<System.Windows.Forms.Control> ControlsCoors;

        System.ComponentModel.IContainer components = null;
        ucToolbarProperty uToolbarProperty1;
        System.Windows.Forms.ProgressBar progressBar1;
        System.Windows.Forms.Label lblProgress;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        System.Windows.Forms.GroupBox groupBox1;
        System.Windows.Forms.DataGridView DGVUsersImpor;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.Label label11;
        System.Windows.Forms.Label label12;
        System.Windows.Forms.Label label13;
        sTabPage tabControl1;
        System.Windows.Forms.TabPage tabPage1;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        System.Windows.Forms.Label label14;
        System.Windows.Forms.Label label15;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        System.Windows.Forms.Label label16;
        System.Windows.Forms.Label label17;
        System.Windows.Forms.Label label18;
        System.Windows.Forms.Label label19;
        System.Windows.Forms.TabPage tabPage2;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        System.Windows.Forms.Label label20;
        System.Windows.Forms.Label label21;
        System.Windows.Forms.Label label22;
        System.Windows.Forms.Label label23;
        System.Windows.Forms.Label label24;
        System.Windows.Forms.TabPage tabPage3;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        System.Windows.Forms.Label label25;
        System.Windows.Forms.Label label26;
        System.Windows.Forms.Label label27;
        System.Windows.Forms.TabPage tabPage4;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        System.Windows.Forms.Label label28;
        System.Windows.Forms.Label label29;
        sComboBox CmbBargheSodor;
        System.Windows.Forms.TabPage tabPage5;
        sComboBox sComboBox1;
        sComboBox sComboBox2;
        sComboBox sComboBox3;
        sComboBox sComboBox4;
        sComboBox sComboBox5;
        sComboBox sComboBox6;
        sComboBox sComboBox7;
        sComboBox sComboBox8;
        sComboBox sComboBox9;
        sComboBox sComboBox10;
        sComboBox Cmb_Organization_Type;
        sComboBox cmb_mali_ID;
        sComboBox CmbNoeVahed;
        sComboBox sComboBox11;
        sComboBox sComboBox12;
        sComboBox sComboBox13;
        sComboBox cmbDomain1548;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        sComboBox sComboBox14;
        sComboBox sComboBox15;
        sComboBox sComboBox16;
        sComboBox sComboBox17;
        sComboBox sComboBox18;
        sComboBox sComboBox19;
        System.Windows.Forms.GroupBox groupBox2;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        sComboBox cmbDomain1544;
        System.Windows.Forms.Label label30;
        System.Windows.Forms.GroupBox groupBox3;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        System.Windows.Forms.TabPage tabPage6;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        sComboBox cmbDomain1567;
        System.Windows.Forms.Label label31;
        System.Windows.Forms.Label label32;
        ucFinance_CycleProperty uCFinance_CycleProperty1;
        ucOrganizationProperty uCOrganizationProperty1;
        System.Windows.Forms.Label label33;
        sComboBox sComboBox20;
        System.Windows.Forms.Label label34;
        sComboBox sComboBox21;
        System.Windows.Forms.Label label35;
        sComboBox sComboBox22;
        System.Windows.Forms.TabPage tabPage7;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        System.Windows.Forms.Label label36;
        System.Windows.Forms.Label label37;
        System.Windows.Forms.Label label38;
        System.Windows.Forms.Label label39;
        System.Windows.Forms.Label label40;
        sComboBox sComboBox23;
        sComboBox sComboBox24;
        sComboBox sComboBox25;
        sComboBox sComboBox26;
        System.Windows.Forms.Button button1;
        System.Windows.Forms.TabPage tabPage8;
        System.Windows.Forms.TabPage tabPage9;
        System.Windows.Forms.TabPage tabPage10;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        System.Windows.Forms.Label label41;
        System.Windows.Forms.Label label42;
        System.Windows.Forms.Label label43;
        System.Windows.Forms.Label label44;
        System.Windows.Forms.Label label45;
        sComboBox sComboBox27;
        sComboBox CmbPelak;
        sComboBox sComboBox28;
        sComboBox sComboBox29;
        System.Windows.Forms.Label label46;
        System.Windows.Forms.Label label47;
        System.Windows.Forms.Label label48;
        System.Windows.Forms.Label label49;
        System.Windows.Forms.Label label50;
        System.Windows.Forms.Label label51;
        sComboBox sComboBox30;
        sComboBox sComboBox31;
        sComboBox sComboBox32;
        sComboBox sComboBox33;
        sComboBox sComboBox34;
        sComboBox sComboBox35;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        System.Windows.Forms.Label label52;
        System.Windows.Forms.Label label53;
        System.Windows.Forms.Label label54;
        sComboBox sComboBox36;
        sComboBox sComboBox37;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        System.Windows.Forms.Label label55;
        System.Windows.Forms.Label label56;
        System.Windows.Forms.Label label57;
        sComboBox sComboBox38;
        sComboBox sComboBox39;
        System.Windows.Forms.Label label58;
        sComboBox sComboBox40;
        System.Windows.Forms.Label label59;
        sComboBox sComboBox41;
        System.Windows.Forms.Label label60;
        sComboBox sComboBox42;
        System.Windows.Forms.Label label61;
        sComboBox sComboBox43;

        /// <summary>
        /// Chains with an empty path and false for the header flag.
        /// </summary>
        public frmloadFromExcel() : this("", false)
        {
        }

        public frmloadFromExcel(string filePath, bool isFirstRowHeaderOfTable)
        {
            // Must run first, because the toolbar and the combo boxes used below are created by
            // it.
            InitializeComponent();
            // Child items of the load-data toolbar button: one loads from a file, the other
            // refreshes from the database.
            List<ToolbarButton> BtnLoad = new List<ToolbarButton>();
            BtnLoad.Add(new ToolbarButton { Type = ButtonType.ClsBtnAccessLoadData, Click = btnLoadSourceImportFile_Click, TitleCustome = "بارگیری" });
            BtnLoad.Add(new ToolbarButton { Type = ButtonType.ClsBtnRefreshSharedAccess, Click = sbtnRefreshShareAccess, TitleCustome = "بارگیری مجدد (از بانک)" });

            List<ToolbarButton> button = new List<ToolbarButton>();
            button.Add(new ToolbarButton { Type = ButtonType.ClsBtnSave, Click = tbtnSave_Click, Shortcut = "" });
            button.Add(new ToolbarButton { Type = ButtonType.ClsBtnLoadData, Title = "بارگیری و بارگیری مجدد", LstChild = BtnLoad });
            button.Add(new ToolbarButton { Type = ButtonType.ClsBtnExit, Click = tbtnExit_Click, Shortcut = "" });

            // Passes the three top-level buttons; the load entries are reached through the second
            // button's LstChild.
            uToolbarProperty1.Init(button, true, "");

            // One data context serves every lookup below, including lst_Vahed, and is disposed
            // when the block ends.
            DomainBll dBll = new DomainBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                ((ComboBox)cmb_mali_ID).DataSource = dBll.GetByDom_ID(1563, db);
                ((ComboBox)CmbNoeVahed).DataSource = dBll.GetByDom_ID(1553, db);
                ((ComboBox)Cmb_Organization_Type).DataSource = dBll.GetByDom_ID(1539, db).ToList();
                ((ComboBox)cmbDomain1544).DataSource = dBll.GetByDom_ID(1544, db);
                ((ComboBox)cmbDomain1548).DataSource = dBll.GetByDom_ID(1548, db);
                ((ComboBox)cmbDomain1567).DataSource = dBll.GetByDom_ID(1567, db);

                List<Domain> lstBargeSodor = dBll.GetByDom_ID(1751, db);
                // A blank entry with ID -1 is put first so the combo can show no selection.
                lstBargeSodor.Insert(0, new Domain() { ID = -1, Title = "" });
                ((ComboBox)CmbBargheSodor).DataSource =
                    ALSARIA.Utility.Common.Deserialize<Domain>(ALSARIA.Utility.Common.Serialize(lstBargeSodor))
                        .ToList();

                List<Domain> lstPelak = dBll.GetByDom_ID(2156, db);
                lstPelak.Insert(0, new Domain() { ID = -1, Title = "" });
                ((ComboBox)CmbPelak).DataSource =
                    ALSARIA.Utility.Common.Deserialize<Domain>(ALSARIA.Utility.Common.Serialize(lstPelak))
                        .ToList();

                // The finance-cycle and organization user controls load their own data here.
                uCFinance_CycleProperty1.Initialize();
                uCOrganizationProperty1.Initialize();

                path = filePath;
                this.isFirstRowHeaderOfTable = isFirstRowHeaderOfTable;
                vahedBLL = new VahedBll(CurrentUser);
                // Loaded while db is still open; GetOrganizationCode later reads this list without
                // a data context.
                lst_Vahed = vahedBLL.GetAll(db);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A numeric code above zero is returned as it is, e.g. "12" gives "12". Otherwise the code
        /// is matched case-insensitively against the unit list: a match gives the unit's ID, and no
        /// match gives "0".
        /// </summary>
        string GetOrganizationCode(string code)
        {
            int ID = Types.ToInt(code);
            if (ID > 0) return ID.ToString();
            // The comparison uses the current culture, so the same code can match differently
            // under another UI culture.
            OtherProperty vahed = lst_Vahed.FirstOrDefault(item => String.Equals(item.Value, code, StringComparison.CurrentCultureIgnoreCase));
            ID = vahed == null ? 0 : vahed.ID;
            return ID.ToString();
        }

        /// <summary>
        /// Replaces each Persian digit with its ASCII digit and leaves every other character as it
        /// is, e.g. "۱۴۰۲/۰۵" gives "1402/05"; the argument must not be null, since Replace is
        /// called on it.
        /// </summary>
        string ConvertJalaliNumberToEngNumber(string jalali)
        {
            jalali = jalali.Replace("۱", "1").Replace("۲", "2").Replace("۲", "2").Replace("۳", "3").Replace("۴", "4").Replace("۵", "5")
                .Replace("۶", "6").Replace("۷", "7").Replace("۸", "8").Replace("۹", "9").Replace("۰", "0");
            return jalali;
        }

        /// <summary>
        /// Runs as async void because it is a toolbar click handler; each await yields the UI
        /// thread while the bulk work runs on the thread pool.
        /// </summary>
        async void tbtnSave_Click(object sender, EventArgs e)
        {
            // The cycle type must be chosen before anything is written.
            if (COmbCyle.SelectedIndex == -1)
            {
                sMessageBox.ShowMessage("لطفا نوع دوره را مشخص نمائید");
                return;
            }
            if (!IsFromPlateHesabdari)
            {
                if (!IsReadyForGenerateHvc())
                { return; }
            }
            GetOrgCode();

            // Reused for each step; a false result ends the handler with no success message.
            bool IsComplete = false;
            // User creation runs only when OrgIdChange reports true, and must succeed before any
            // tax headers or index records are written.
            if (OrgIdChange())
            {
                IsComplete = await CreateUsers();
                if (!IsComplete)
                    return;
            }
            if (!isGarbage)
            {
                List<TaxHeader> lstTaxHeader = GetLstTaxHeaderFromDGV();
                // An empty list ends the save silently, without a message.
                if (lstTaxHeader.Count == 0)
                    return;

                IsComplete = await EstelamReaderHvcTaxHeaderUpdate(lstTaxHeader);
                if (!IsComplete)
                    return;
                // The two success messages differ only in their title, chosen by
                // IsFromPlateHesabdari.
                if (IsFromPlateHesabdari)
                {
                    Log.Default.Success("بارگیری صنف",
                        "بارگیری با موفقیت انجام شد ، جهت تایید بارگیری بر روی تایید کلیک نمائید");
                }
                else
                {
                    Log.Default.Success("معاینه فنی",
                        "بارگیری با موفقیت انجام شد ، جهت تایید بارگیری بر روی تایید کلیک نمائید");
                }
            }
            else
            {
                // Index-record path: the list is built from the grid data and loaded in one call.
                List<BargeShakhes> lstGarbage = GetDataListBargeGarbage();
                IsComplete = await LoadBargeGarbage(lstGarbage);
                if (!IsComplete)
                    return;
                Log.Default.Success("بارگیری شاخص",
                    "بارگیری با موفقیت انجام شد ، جهت تایید بارگیری بر روی تایید کلیک نمائید");
            }
        }

        /// <summary>
        /// Opens the Excel load dialog; on OK it takes the dialog's table, adds the helper columns,
        /// numbers the rows, binds the grid and refreshes the column mapping.
        /// </summary>
        void FillComboFromExcel(object sender, EventArgs e)
        {
            frmLoadExcel loadDlg = new frmLoadExcel();
            if (loadDlg.ShowDialog() == DialogResult.OK)
            {
                dtData = loadDlg.dtData;
                // Columns are added only when missing, so a sheet that already has them keeps
                // their type and values.
                if (!dtData.Columns.Contains(OrgID))
                {
                    dtData.Columns.Add(OrgID, typeof(string));
                }
                if (!dtData.Columns.Contains(sTypeID))
                {
                    dtData.Columns.Add(sTypeID, typeof(int));
                }
                int i = 1;
                // Numbering overwrites any existing sTypeID values: a three-row sheet gets 1, 2
                // and 3 in row order.
                foreach (DataRow item in dtData.Rows)
                {
                    item[sTypeID] = i;
                    i++;
                }

                // Bound after numbering, so the grid shows the sequence numbers.
                DGVUsersImpor.DataSource = dtData;

                SetUserIDList();
                OtherPropertyBll OtherPropertyBll = new OtherPropertyBll(CurrentUser, NoeRadifProperties.IzmFNC);

                int count = 0;

                using (HesabdariDBDataContext db = GetDb())
                {
                    // The count is read inside its own short-lived data context.
                    count = OtherPropertyBll.Count(db);
                }

                if (count > 0)
                {
                    // When records of this kind already exist, the refresh-from-database handler
                    // is called directly with null arguments.
                    sbtnRefreshShareAccess(null, null);
                }
            }
            // Runs whether the dialog returned OK or not.
            loadDlg.Dispose();
        }

        /// <summary>
        /// Builds the bulk user list, sends it to the contractor service on the thread pool, and
        /// writes the advanced ID counter back to the text box.
        /// </summary>
        async Task<bool> CreateUsers()
        {
            bool isCompelete = false;

            // Only the Organization entry of the organization-type combo maps to the legal-entity
            // type; every other selection, including none, maps to Real.
            people_Type_RadioBTN = Cmb_Organization_Type.SelectedIndex == (int)Organization_Type.Organization ? (int)PishkhanEdareType.Hoqouqi : (int)PishkhanEdareType.Real;
            int idCounter = Types.ToInt(txtCustomUserIdFamilyCode.Text);
            // idCounter is passed by ref, so it may come back advanced past the IDs handed out to
            // the new users.
            List<CreatUserBulkResult> lstCreatUser = GetCreateUserResult(ref idCounter);
            // An empty list returns false before the text box is touched.
            if (lstCreatUser.Count == 0)
                return false;
            ALSARIA.Trade.Contractor_BLL.Contractor_Srv srvContractor =
                new Trade.Contractor_BLL.Contractor_Srv(UserStatic.CurrentUser);

            // If destroytoken is already cancelled, the task does not start and the await throws
            // OperationCanceledException.
            isCompelete = await Task<bool>.Run(() =>
                {
                    return srvContractor.CreateUsersBulkInfo(lstCreatUser, DataContext);
                }, destroytoken);
            // Runs back on the UI thread after the await and stores the counter even when the
            // service returned false.
            txtCustomUserIdFamilyCode.Text = idCounter.ToString();
            return isCompelete;
        }

        async Task<bool> EstelamReaderHvcTaxHeaderUpdate(List<TaxHeader> lst)
        {
            // Returns true once the bulk call finishes; an exception from it propagates through
            // the await instead of giving false.
            bool isCompelete = await Task<bool>.Run(() =>
            {
                Ctrl_VFP.EstelamTBL_TaxHeadersBulk(lst);
                return true;
            }, destroytoken);
            return isCompelete;
        }

        string GetCellValue(int columnId, int rowIndex)
        {
            // Any ID of zero or less means the column is not mapped, and the answer is an empty
            // string.
            if (!(columnId > 0)) return "";
            string columnName = lstColumnTitles.FirstOrDefault(item => item.ID == columnId).Title;
            // DataTable cells that are empty hold DBNull, whose ToString gives an empty string.
            object value = dtData.Rows[rowIndex][columnName];
            if (value == null) return string.Empty;
            return value.ToString();
        }

        /// <summary>
        /// Invoke runs the change on the grid's UI thread and blocks the caller until it is done,
        /// so this can be called from a worker task.
        /// </summary>
        void SetRowColor(int rowIndex, Color color)
        {
            DGVUsersImpor.Invoke(new Action(() => DGVUsersImpor.Rows[rowIndex].DefaultCellStyle.BackColor = color));
        }

        void SetProgressText(string text)
        {
            lblProgress.Invoke(new Action(() => lblProgress.Text = text));
        }

        /// <summary>
        /// The value must lie within the bar's Minimum and Maximum, or the ProgressBar throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        void SetProgress(int percent)
        {
            progressBar1.Invoke(new Action(() => progressBar1.Value = percent));
        }

        #endregion

        #region Event_handlers

        void tbtnExit_Click(object sender, EventArgs e)
        {
            // Reports Cancel to the code that opened the form before closing it.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmloadFromExcel_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape click the toolbar's save and exit buttons, so the keys run the same
            // handlers as the buttons.
            if (e.KeyCode == Keys.F2)
            {
                ((ToolStripItem)uToolbarProperty1.Button(ButtonType.ClsBtnSave)).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ((ToolStripItem)uToolbarProperty1.Button(ButtonType.ClsBtnExit)).PerformClick();
            }
        }

        /// <summary>
        /// Only when workerThread is running does closing need confirmation; No cancels the close.
        /// </summary>
        private void frmloadFromExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any exception from the prompt or the interrupt is caught and ignored, so the close
            // goes on.
            try
            {
                if (workerThread != null && workerThread.IsAlive)
                {
                    if (YesNoMessage.ShowMessage("") != DialogResult.Yes)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // Interrupt raises ThreadInterruptedException in the thread the next time
                        // it waits, sleeps or joins.
                        workerThread.Interrupt();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
