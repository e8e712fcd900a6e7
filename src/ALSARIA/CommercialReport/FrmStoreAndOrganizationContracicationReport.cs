/*
 * Collects a fiscal year, an organizational unit and a warehouse, then loads report rows through
 * StoreAndOrganizationContracicationReportBll and binds them to the grid when Show is clicked or
 * F5 is pressed. The constructor sets up the grid's five columns and the toolbar's Show and Close
 * buttons, and initializes the fiscal-cycle and organization selectors. The query result is kept
 * in _myList until it is bound to the grid. Closing the form clears _myList and the grid's data
 * source.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.CommercialReport_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Static;

namespace ALSARIA.CommercialReport

{
    public partial class FrmStoreAndOrganizationContracicationReport : frmBaseView

    {
        #region Constructor
        /// <summary>
        /// سازنده و مقدار دهی اولیه
        /// </summary>
        public FrmStoreAndOrganizationContracicationReport()

        {
            InitializeComponent();
            var lstDetail = new List<IntializeGrid>();
            lstDetail.Add(new IntializeGrid { NameEnglishCol = nameof(StoreAndOrganizationContracicationReportModelView.Reference_ID), NameFarsiCol = "شماره سند" });
            lstDetail.Add(new IntializeGrid { NameEnglishCol = nameof(StoreAndOrganizationContracicationReportModelView.Tarikh), NameFarsiCol = @"تاریخ" });
            lstDetail.Add(new IntializeGrid { NameEnglishCol = nameof(StoreAndOrganizationContracicationReportModelView.Pro_Title_VahedMali), NameFarsiCol = @"واحد سازمانی" });
            lstDetail.Add(new IntializeGrid { NameEnglishCol = nameof(StoreAndOrganizationContracicationReportModelView.Pro_Title_Anbar), NameFarsiCol = @"انبار" });
            lstDetail.Add(new IntializeGrid { NameEnglishCol = nameof(StoreAndOrganizationContracicationReportModelView.Dom_Title_NoeBargeh), NameFarsiCol = @"نوع سند" });
            foreach (IntializeGrid gc in lstDetail)
            {
                // Each of the five columns gets the same width of 100 before the list is handed to
                // ucGridDet.Initialize.
                gc.Width = 100;
            }
            ucGridDet.Initialize(lstDetail);
            // The Close button sets DialogResult to Cancel before closing, so a caller that opened
            // the form with ShowDialog receives Cancel.
            var lstBtn=new List<ToolbarButton>()
            {
                new ToolbarButton() {Type = ButtonType.Show, Shortcut = "F5", Click = btnShowReport_Click},
                new ToolbarButton()
                {
                    Type = ButtonType.Close, Shortcut = "ESC",
                    Click = delegate(object o, EventArgs args)
                    {
                        ///توابع مربوط به بستن فرم
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        Close();

                    }
                }
            };
            ucToolBar.Init(lstBtn, true,"");
          
            ucFiscalCycleProperty.Initialize();
            ucOrganizationProperty.Initialize();

        }
        #endregion

       
        #region Event

        private void FrmStoreAndOrganizationContracicationReport_Load(object sender, EventArgs e)

        {
            CheckMahdoodiat();
        }
        
        /// <inheritdoc />
        /// <summary>
        /// بررسی محدودیت
        /// </summary>
        public override void CheckMahdoodiat()
        {
            var mahdModel = new MahdoodiatBll(UserStatic.CurrentUser);

        }
        

        private void FrmStoreAndOrganizationContracicationReport_Shown(object sender, EventArgs e)

        {

        }


        private void FrmStoreAndOrganizationContracicationReport_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// مدیریت کلیدهای ترکیبی
        /// </summary>
        private void frmStoreAndOrganizationContracicationReport_KeyDown(object sender, KeyEventArgs e)

        {

            // F5 and Esc go through the toolbar buttons' PerformClick, so the same Click handlers
            // run as for a mouse click. Other keys are ignored.
            if (e.KeyCode == Keys.F5)

            {
                ((ToolStripItem)ucToolBar.Button(ButtonType.Show)).PerformClick();

            }

            else if (e.KeyCode == Keys.Escape)

            {
                ((ToolStripItem)ucToolBar.Button(ButtonType.Close)).PerformClick();

            }

        }
        #endregion


        #region Event Handler

      

        /// <summary>
        /// نمایش گزارش
        /// </summary>
        private void btnShowReport_Click(object sender, EventArgs e)
        {
            // Checks run in the order fiscal year, organizational unit, warehouse, and stop at the
            // first one that fails, showing a message and focusing that control. A selected value
            // that converts to 0 or below counts as not selected.
            if (!(ucFiscalCycleProperty.SelectedValue.ToInt()>0))
            {
                OkErrorMessage.ShowMessage("سال مالی انتخاب نشده است");
                ucFiscalCycleProperty.Focus();
                return;
            }
            if (!(ucOrganizationProperty.SelectedValue.ToInt()>0))
            {
                OkErrorMessage.ShowMessage("واحد سازمانی انتخاب نشده است");
                ucOrganizationProperty.Focus();
                return;
            }
            if (ucAnbar.MyAnbar==null)
            {
                OkErrorMessage.ShowMessage("انبار انتخاب نشده است");
                ucAnbar.Focus();
                return;
            }
            var bll = new StoreAndOrganizationContracicationReportBll(UserStatic.CurrentUser);
            try
            {
                
                // The data context is disposed as soon as GetList returns. GetList receives the
                // year ID, unit ID and warehouse ID together with that context.
                using (HesabdariDBDataContext db = GetDb())
                {
                    _myList = bll.GetList(ucFiscalCycleProperty.SelectedValue.ToInt(), ucOrganizationProperty.SelectedValue.ToInt(), ucAnbar.MyAnbar.ID, db);
                    

                }
            }
            catch (Exception ex)
            {
                // On any exception the error is shown and the list becomes empty, so the grid is
                // cleared instead of keeping the previous result.
                OkErrorMessage.ShowMessage(ex);
                _myList = new List<StoreAndOrganizationContracicationReportModelView>();

            }

            // ToList binds a new list instance holding the same rows, not _myList itself.
            ucGridDet.DataSource = _myList.ToList();


        }
        #endregion

        #region Extra 

        

        private void Mn_FormClosed(object sender, FormClosedEventArgs e)

        {
            // Closing drops the results and unbinds the grid. GetTotalMemory(true) forces a
            // garbage collection before returning, and its return value is not used.
            _myList = null;
            ucGridDet.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }
        #endregion

    }
}
