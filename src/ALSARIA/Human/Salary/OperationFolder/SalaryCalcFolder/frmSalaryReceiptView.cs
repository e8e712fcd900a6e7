/*
 * Lists salary receipt rows for a chosen finance cycle, organization and month in a Janus grid. It
 * routes toolbar, keyboard and grid actions to dialogs that add, copy, edit, delete, print, send
 * SMS and post or view vouchers for those rows. The constructor defines the grid's columns and
 * column sets, builds both toolbars and fills the month box. The cycle and organization selectors
 * reach RefreshDG through the top toolbar's Refresh button, while the month box reaches it
 * directly through the designer-wired btnSearch_Click. The form's Shown event clicks Refresh for
 * the first load, and RefreshDG and the selector handlers act only once FormShown is set. Most
 * handlers read the current row's ID back from the grid, open their dialog, and call RefreshDG
 * again when it returns OK; each database step opens its own context from GetDb inside a using
 * block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Human;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.Sms;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using Janus.Windows.GridEX;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder
{
    public partial class frmSalaryReceiptView : frmBaseView
    {
        /// <summary>
        /// Rows from the last successful GetAll call. It stays null until the first load, when
        /// RefreshDG swaps in an empty list if nothing came back, and it is cleared again when the
        /// form closes. The grid is bound to a ToList copy, so the grid's list and this field are
        /// separate list objects.
        /// </summary>
        private List<MohasebehHoghooghView> _MohasebehHoghooghViews;

        #region Constructors

        public frmSalaryReceiptView()
        {
            // InitializeComponent must run first, because everything below configures the
            // designer-created controls. Setting the month box's DataSource and SelectedValue
            // further down raises SelectedValueChanged, which the designer has wired to
            // btnSearch_Click.
            InitializeComponent();

            // Column definitions. NameEnglishCol holds a MohasebehHoghooghView property name,
            // which is what DgColumnButtonClick compares e.Column.Key against. ColumnSetName
            // places each column under the column set whose Name matches in
            // cIntializeColumnSetGrid. NameFarsiCol is a property name in every entry except the
            // housing one, which uses a resource string.
            var cIntializeGrid = new List<IntializeGrid>
            {
                    new IntializeGrid
                    {
                        // This is the only entry marked ComboItems with CanEdit true; every other
                        // definition keeps the default column type except TotalPrescriptionsPaid,
                        // which is CommaNumeric.
                        NameEnglishCol = nameof(MohasebehHoghooghView.per_idarystgahKarmand),
                        NameFarsiCol = nameof(MohasebehHoghooghView.per_idarystgahKarmand_PostTitle),
                        ColumnSetName = nameof(MohasebehHoghooghView.per_idarystgahKarmand),
                        ColumnType = JanusColumnType.ComboItems,
                        CanEdit = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.per_idarystgah),
                        NameFarsiCol = nameof(MohasebehHoghooghView.per_idarystgah_Title),
                        ColumnSetName = nameof(MohasebehHoghooghView.per_idarystgahKarmand)
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.per_StatkhedmatTitle),
                        NameFarsiCol = nameof(MohasebehHoghooghView.per_StatkhedmatTitle),
                        ColumnSetName = nameof(MohasebehHoghooghView.per_idarystgahKarmand)
                    },
                    #region Code && Name

                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.per_Code),
                        NameFarsiCol = nameof(MohasebehHoghooghView.per_Code),
                        ColumnSetName = nameof(MohasebehHoghooghView.per_idarystgahKarmand)
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.per_NamevaNameKhanOdavaj),
                        NameFarsiCol = nameof(MohasebehHoghooghView.per_NamevaNameKhanOdavaj),
                        ColumnSetName = nameof(MohasebehHoghooghView.per_idarystgahKarmand)
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.per_NamePedar),
                        NameFarsiCol = nameof(MohasebehHoghooghView.per_NamePedar),
                        ColumnSetName = nameof(MohasebehHoghooghView.per_idarystgahKarmand)
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.per_Codemelli),
                        NameFarsiCol = nameof(MohasebehHoghooghView.per_Codemelli),
                        ColumnSetName = nameof(MohasebehHoghooghView.per_idarystgahKarmand)
                    },

                    #endregion

                    #region Prescriptions

                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.TotalPrescriptionsPaid),
                        NameFarsiCol = nameof(MohasebehHoghooghView.TotalPrescriptionsPaid),
                        ColumnSetName = nameof(MohasebehHoghooghView.TotalPrescriptionsPaid),
                        SumCol = true,
                        ColumnType = JanusColumnType.CommaNumeric
                    },

                    #endregion

                    #region SumLoan

                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.sumLoan),
                        NameFarsiCol = nameof(MohasebehHoghooghView.sumLoan),
                        ColumnSetName = nameof(MohasebehHoghooghView.sumLoan),
                        SumCol = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.SumLoanPaid),
                        NameFarsiCol = nameof(MohasebehHoghooghView.SumLoanPaid),
                        ColumnSetName = nameof(MohasebehHoghooghView.sumLoan),
                        SumCol = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.SumLoanRest),
                        NameFarsiCol = nameof(MohasebehHoghooghView.SumLoanRest),
                        ColumnSetName = nameof(MohasebehHoghooghView.sumLoan),
                        SumCol = true
                    },

                    #endregion

                    #region Kasr Vam

                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.KasrVam),
                        NameFarsiCol = nameof(MohasebehHoghooghView.KasrVam_Title),
                        ColumnSetName = nameof(MohasebehHoghooghView.kasrVam),
                        SumCol = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.KasrVam_SumPaid),
                        NameFarsiCol = nameof(MohasebehHoghooghView.KasrVam_SumPaid),
                        ColumnSetName = nameof(MohasebehHoghooghView.kasrVam),
                        SumCol = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.KasrVam_SumRest),
                        NameFarsiCol = nameof(MohasebehHoghooghView.KasrVam_SumRest),
                        ColumnSetName = nameof(MohasebehHoghooghView.kasrVam),
                        SumCol = true
                    },

                    #endregion

                    #region Monthly Payment

                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.per_SumPardakhti_Code_Title),
                        NameFarsiCol = nameof(MohasebehHoghooghView.per_SumPardakhti_Code_Title),
                        ColumnSetName = nameof(MohasebehHoghooghView.per_SumPardakhti_Code),
                        SumCol = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.per_SumPardakhti),
                        NameFarsiCol = nameof(MohasebehHoghooghView.per_SumPardakhti_Title),
                        ColumnSetName = nameof(MohasebehHoghooghView.per_SumPardakhti_Code),
                        SumCol = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.SumPardakhti_paidNonMonthly),
                        NameFarsiCol = nameof(MohasebehHoghooghView.SumPardakhti_paidNonMonthly),
                        ColumnSetName = nameof(MohasebehHoghooghView.per_SumPardakhti_Code),
                        SumCol = true
                    },

                    #endregion

                    #region Malyat

                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.FinalMaliyat_MokaniZaribTitle),
                        NameFarsiCol = nameof(MohasebehHoghooghView.FinalMaliyat_MokaniZaribTitle),
                        ColumnSetName = nameof(MohasebehHoghooghView.FinalMaliyat_MojarradMarried),
                        SumCol = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.FinalMaliyat_MojarradMarriedTitle),
                        NameFarsiCol = nameof(MohasebehHoghooghView.FinalMaliyat_MojarradMarriedTitle),
                        ColumnSetName = nameof(MohasebehHoghooghView.FinalMaliyat_MojarradMarried),
                        SumCol = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.FinalMaliyat_MokaniZarib),
                        NameFarsiCol = nameof(MohasebehHoghooghView.FinalMaliyat_MokaniZarib),
                        ColumnSetName = nameof(MohasebehHoghooghView.FinalMaliyat_MojarradMarried),
                        SumCol = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.FinalMaliyat_MojarradMarried),
                        NameFarsiCol = nameof(MohasebehHoghooghView.FinalMaliyat_MojarradMarried),
                        ColumnSetName = nameof(MohasebehHoghooghView.FinalMaliyat_MojarradMarried),
                        SumCol = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.FinalNetPayment_Title),
                        NameFarsiCol = nameof(MohasebehHoghooghView.FinalNetPayment_Title),
                        ColumnSetName = nameof(MohasebehHoghooghView.FinalMaliyat_MojarradMarried),
                        SumCol = true
                    },

                    #endregion

                    #region Sum Pardakhti

                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.per_SumPardakhti_Mosamet),
                        NameFarsiCol = nameof(MohasebehHoghooghView.per_SumPardakhti_Mosamet_Title),
                        ColumnSetName = nameof(MohasebehHoghooghView.per_SumPardakhti_Mosamet),
                        SumCol = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.sumPardakhti),
                        NameFarsiCol = nameof(MohasebehHoghooghView.SumPardakhti_Title),
                        ColumnSetName = nameof(MohasebehHoghooghView.per_SumPardakhti_Mosamet),
                        SumCol = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.per_SumHazine),
                        NameFarsiCol = nameof(MohasebehHoghooghView.per_SumHazine_Title),
                        ColumnSetName = nameof(MohasebehHoghooghView.per_SumPardakhti_Mosamet),
                        SumCol = true
                    },
                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.per_SumHazine_Mosamet),
                        NameFarsiCol = nameof(MohasebehHoghooghView.per_SumHazine_Mosamet_Title),
                        ColumnSetName = nameof(MohasebehHoghooghView.per_SumPardakhti_Mosamet),
                        SumCol = true
                    },

                    #endregion

                    #region Sum Hazine

                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.sumHazeneMaskan),
                        NameFarsiCol = Resource.Human.HazineMaskan,
                        ColumnSetName = nameof(MohasebehHoghooghView.sumHazeneMaskan),
                        SumCol = true
                    },

                    #endregion

                    #region IdBatch

                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.maliyatDaramadMashmulIdBatch),
                        NameFarsiCol = nameof(MohasebehHoghooghView.maliyatDaramadMashmulIdBatch),
                        ColumnSetName = nameof(MohasebehHoghooghView.maliyatDaramadMashmulIdBatch),
                        SumCol = true
                    },

                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.maliyatDaramadMashmulIdBatchTitle),
                        NameFarsiCol = nameof(MohasebehHoghooghView.maliyatDaramadMashmulIdBatchTitle),
                        ColumnSetName = nameof(MohasebehHoghooghView.maliyatDaramadMashmulIdBatch),
                        SumCol = true
                    },

                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.maliyatDaramadGhayemashmulIdBatch),
                        NameFarsiCol = nameof(MohasebehHoghooghView.maliyatDaramadGhayemashmulIdBatch),
                        ColumnSetName = nameof(MohasebehHoghooghView.maliyatDaramadMashmulIdBatch),
                        SumCol = true
                    },

                    new IntializeGrid
                    {
                        NameEnglishCol = nameof(MohasebehHoghooghView.maliyatDaramadGhayemashmulTitle),
                        NameFarsiCol = nameof(MohasebehHoghooghView.maliyatDaramadGhayemashmulTitle),
                        ColumnSetName = nameof(MohasebehHoghooghView.maliyatDaramadMashmulIdBatch)
                    }

                    #endregion
            };

            // All 31 entries get width 100, so a width set in any initializer above would be
            // replaced here.
            foreach (var cIntializeGrid1 in cIntializeGrid)
                cIntializeGrid1.Width = 100;

            // Column sets supply the group captions. Each Name matches a ColumnSetName used above,
            // and these nine sets cover every ColumnSetName that the definitions use.
            var cIntializeColumnSetGrid = new List<IntializeColumnSetGrid>
            {
                new IntializeColumnSetGrid
                {
                    // Priority values are not unique: two sets share 6 and four share 7.
                    Priority = 1,
                    Caption = Resource.UserDate.Tarikh,
                    Name = nameof(MohasebehHoghooghView.per_idarystgahKarmand)
                },
                new IntializeColumnSetGrid
                {
                    Priority = 2,
                    Caption = Resource.Human.EloveProdPres,
                    Name = nameof(MohasebehHoghooghView.TotalPrescriptionsPaid)
                },
                new IntializeColumnSetGrid
                {
                    Priority = 3,
                    Caption = Resource.Human.Vam,
                    Name = nameof(MohasebehHoghooghView.sumLoan)
                },
                new IntializeColumnSetGrid
                {
                    Priority = 6,
                    Caption = Resource.Human.KasrVam,
                    Name = nameof(MohasebehHoghooghView.kasrVam)
                },
                new IntializeColumnSetGrid
                {
                    Priority = 6,
                    Caption = Resource.Human.PardakhtiMahane,
                    Name = nameof(MohasebehHoghooghView.per_SumPardakhti_Code)
                },
                new IntializeColumnSetGrid
                {
                    Priority = 7,
                    Caption = Resource.Human.SumMosamet,
                    Name = nameof(MohasebehHoghooghView.per_SumPardakhti_Mosamet)
                },
                new IntializeColumnSetGrid
                {
                    Priority = 7,
                    Caption = Resource.Human.MaliyatMashmul,
                    Name = nameof(MohasebehHoghooghView.FinalMaliyat_MojarradMarried)
                },
                new IntializeColumnSetGrid
                {
                    Priority = 7,
                    Caption = Resource.Human.HazineMaskan,
                    Name = nameof(MohasebehHoghooghView.sumHazeneMaskan)
                },
                new IntializeColumnSetGrid
                {
                    Priority = 7,
                    Caption = Resource.Human.IdBatch,
                    Name = nameof(MohasebehHoghooghView.maliyatDaramadMashmulIdBatch)
                }
            };
            // The column definitions and column sets are passed together and are linked only by
            // the ColumnSetName and Name strings.
            GrdMohasebeHoghooghView.Initialize(
                                               cIntializeGrid,
                                               cIntializeColumnSetGrid
                                              );
            // Ticking the grid's select-all box reaches CheckAllChanged. That handler copies the
            // box's state into each row's Selected flag, which the slip print and group SMS
            // handlers then filter on.
            GrdMohasebeHoghooghView.CheckAllChanged += CheckAllChanged;
            // A double-click on the grid clicks the top toolbar's Edit button. A column button
            // click opens the prescription detail, but only when it comes from the
            // TotalPrescriptionsPaid column.
            GrdMohasebeHoghooghView.DG.DoubleClick += DgDoubleClick;
            GrdMohasebeHoghooghView.DG.ColumnButtonClick += DgColumnButtonClick;
            // Keeps the first grid column fixed while the other columns scroll horizontally.
            GrdMohasebeHoghooghView.DG.FrozenColumns = 1;
            //***********************************************
            var lstPicHazine = new List<ToolbarButton>
                               {
                                       new ToolbarButton
                                       {
                                               // Voucher buttons for the BookKeeping menu. This
                                               // list reaches a toolbar only when the Hesabdari
                                               // system is active.
                                               Type = ButtonType.IssueVoucher,
                                               Shortcut = "",
                                               Click = btnIssueVoucher_Click
                                       },
                                       new ToolbarButton
                                       {
                                               Type = ButtonType.DeleteVoucher,
                                               Shortcut = "",
                                               Click = btnDeleteVoucher_Click
                                       },
                                       new ToolbarButton
                                       {
                                               Type = ButtonType.ViewVoucher,
                                               Shortcut = "",
                                               Click = btnViewVoucher_Click
                                       }
                               };

            // Print submenu shown under the Show button. The salary slip entry (shortcut v) opens
            // frmSalaryReceiptAdd through btnNewSelected_Click_P, and the second entry opens
            // FrmMohasebehHoghooghAdd through btnNewSelected_Click.
            var lstPicGozareshatSubmit = new List<ToolbarButton>
                                         {
                                                 new ToolbarButton
                                                 {
                                                         Type = ButtonType.Print,
                                                         Image = Images.Png(ImageType.Information),
                                                         Title = Resource.Buttons.SlipHoghooq,
                                                         Name = "btnSlipHoghooghPreview",
                                                         Shortcut = "v",
                                                         Click = btnNewSelected_Click_P
                                                 },
                                                 new ToolbarButton
                                                 {
                                                         Type = ButtonType.Print,
                                                         Image = Images.Png(ImageType.Information),
                                                         Title = Resource.Buttons.SlipMorakhasi,
                                                         Name = "btnMorakhasiPreview",
                                                         Click = btnNewSelected_Click
                                                 }
                                         };
            // Top toolbar: Show with the print submenu, then Edit, Delete, Refresh and Copy.
            // Refresh is also clicked from code by the selector handlers, the Shown handler and
            // the F5 key.
            var lstPicComman = new List<ToolbarButton>
                               {
                                       new ToolbarButton
                                       {
                                               Type = ButtonType.Show,
                                               Title = Resource.Reports.Index,
                                               LstChild = lstPicGozareshatSubmit
                                       },
                                       new ToolbarButton
                                       {
                                               Type = ButtonType.Edit,
                                               Click = btnEditSelected_Click,
                                               Shortcut = "F2"
                                       },
                                       new ToolbarButton
                                       {
                                               Type = ButtonType.Delete,
                                               Click = btnDeleteSelected_Click,
                                               Shortcut = "Del"
                                       },
                                       new ToolbarButton
                                       {
                                               Type = ButtonType.Refresh,
                                               Click = btnRefreshSelected_Click,
                                               Shortcut = "F5"
                                       },
                                       new ToolbarButton
                                       {
                                               Type = ButtonType.Copy,
                                               Click = BtnCopySelected_Click,
                                               Shortcut = "^C"
                                       }
                               };
            // BookKeeping, with the three voucher buttons as its children, is appended last and
            // only when IsActiveSystem reports Hesabdari active. Otherwise the voucher handlers
            // have no button on this toolbar.
            if(IsActiveSystem(SystemsType.Hesabdari))
                lstPicComman.Add(new ToolbarButton
                                 {
                                         Type = ButtonType.BookKeeping,
                                         LstChild = lstPicHazine
                                 });
            // Init takes the finished list, so the conditional BookKeeping entry has to be added
            // before this call.
            ToolbarCommand.Init(lstPicComman);
            
            // Bottom toolbar. Save and Search are reused as print actions and retitled below: Save
            // prints slips for the checked rows, and Search previews a report over all rows.
            var lstPicThis = new List<ToolbarButton>
                             {
                                     new ToolbarButton
                                     {
                                             Type = ButtonType.Save,
                                             Click = BtnPreviewSelectedSlips_Click
                                     },
                                     new ToolbarButton
                                     {
                                             Type = ButtonType.Search,
                                             Click = BtnMorakhasiPreviewSelected_Click
                                     },
                                     new ToolbarButton
                                     {
                                             Type = ButtonType.SendSms,
                                             Click = BtnSendSms_Click
                                     },
                                     new ToolbarButton
                                     {
                                             Type = ButtonType.SendGroupSms,
                                             Click = btnSendMultipleSms_Click
                                     }
                             };
            wucCommandThisForm.Init(lstPicThis);

            // SetTitle runs after Init and replaces the captions, so Save shows SaveAndPrint and
            // Search shows PreviewReview.
            wucCommandThisForm.SetTitle(ButtonType.Save, Resource.Buttons.SaveAndPrint);
            wucCommandThisForm.SetTitle(ButtonType.Search, Resource.Buttons.PreviewReview);

            // Both selectors are initialized before their SelectedIndexChanged handlers are
            // attached at the end of the constructor. Any change raised during Initialize
            // therefore does not reach OrgSel or the cycle handler.
            ucFinance_CycleView1.Initialize();
            ucOrganizationView1.Initialize();

            // Fills the month box from the domain rows that DomainBll returns for id 1096. The
            // DisplayMember Title and ValueMember ID come from the designer.
            using (var db = GetDb())
            {
                var lstparam = new DomainBll(CurrentUser).GetByDom_ID(1096, db);
                // The blank row carries ID -1. RefreshDG passes that -1 on as the month, and the
                // add handlers skip SetMonth because -1 is not above 0.
                lstparam.Insert(0, new Domain { ID = -1, Title ="" });
                cmbmonths.DataSource = lstparam;
                // Outside develop mode, the box preselects the row whose Priority equals the month
                // number PersianNowDate.getMonth returns for today; for example, a result of 4
                // selects the row with Priority 4. In develop mode the selection set by binding is
                // left alone.
                if(!CurrentUser.Current.IsDevelopMode)
                    cmbmonths.SelectedValue = lstparam.FirstOrDefault(a => a.Priority == PersianNowDate.getMonth(PersianNowDate.NowInt())).ID;
            }


            #region Events

            // Changing the finance cycle or organization clicks the top toolbar's Refresh button,
            // but only once FormShown is set.
            ucFinance_CycleView1.SelectedIndexChanged += ucFinance_CycleView1SelectedIndexChanged;
            ucOrganizationView1.SelectedIndexChanged += OrgSel;

            #endregion

        }

        /// <summary>
        /// Same guard and action as the cycle handler below; before FormShown is set, an
        /// organization change loads nothing.
        /// </summary>
        private void OrgSel()
        {
            if (FormShown)
                ToolbarCommand.Button(ButtonType.Refresh).PerformClick();
        }
        private void ucFinance_CycleView1SelectedIndexChanged()
        {
            if (FormShown)
                ToolbarCommand.Button(ButtonType.Refresh).PerformClick();
        }

        /// <summary>
        /// Opens the prescription detail dialog for the current row's ID when the clicked column
        /// button belongs to TotalPrescriptionsPaid; buttons in other columns do nothing. The row
        /// comes from CurrentRow, not from the event arguments, so the ID passed is the current
        /// row's.
        /// </summary>
        private void DgColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            var cMohasebehHoghooghView = (MohasebehHoghooghView)GrdMohasebeHoghooghView.CurrentRow();
            if (e.Column.Key == nameof(MohasebehHoghooghView.TotalPrescriptionsPaid))
            {
                var frm = new FrmMohasebehHoghooghPrescriptionDetail(cMohasebehHoghooghView.ID);
                frm.ShowDialog();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reloads rows for the selected finance cycle, organization and month, then rebinds the
        /// grid while keeping the cursor at the same row index.
        /// </summary>
        public override void RefreshDG()
        {
            // Returns without querying until FormShown is set. This is what lets the constructor
            // set the month box and the selectors without loading data.
            if (!FormShown) return;
            using (var db = GetDb())
            {
                try
                {
                    var cMohasebehHoghooghBll = new SalaryReceiptBll(CurrentUser);
                    // Each selector value is converted with ToInt; the blank month row yields -1,
                    // which is passed on unchanged.
                    _MohasebehHoghooghViews = cMohasebehHoghooghBll.GetAll(
                            ucFinance_CycleView1.SelectedValue.ToInt(), 
                            ucOrganizationView1.SelectedValue.ToInt(), 
                            cmbmonths.SelectedValue.ToInt(), db);
                }
                catch(Exception q)
                {
                    // A failed load shows the error and leaves _MohasebehHoghooghViews holding the
                    // previous rows, so the grid is rebound to the old data. After a failure on
                    // the very first load the field is still null, and the next line turns it into
                    // an empty list.
                    OkErrorMessage.ShowMessage(q);
                }
            }

            _MohasebehHoghooghViews = _MohasebehHoghooghViews ?? new List<MohasebehHoghooghView>();

            // Position is kept by index, not by record. If row 5 was current and the reload places
            // a different receipt at index 5, that receipt becomes current.
            var cSentrow = GrdMohasebeHoghooghView.CurrentRowIndex();
            GrdMohasebeHoghooghView.DataSource = _MohasebehHoghooghViews.ToList();
            GrdMohasebeHoghooghView.MoveToRowIndex(cSentrow);
        }

        /// <summary>
        /// Returns immediately, so the Load handler's call to it has no effect on this form.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            return;
        }

        /// <summary>
        /// Opens FrmMohasebehHoghooghAdd and passes each selector value only when it is above 0. An
        /// unselected cycle or organization and the blank month (-1) are therefore not passed. The
        /// grid reloads only when the dialog returns OK.
        /// </summary>
        private void btnNewSelected_Click(object sender, EventArgs e)
        {
            var cFrmMohasebehHoghooghAdd = new FrmMohasebehHoghooghAdd();
            if (ucFinance_CycleView1.SelectedValue.ToInt() > 0)
                cFrmMohasebehHoghooghAdd.SetFc_ID(ucFinance_CycleView1.SelectedValue.ToInt());
            if (ucOrganizationView1.SelectedValue.ToInt() > 0)
                cFrmMohasebehHoghooghAdd.SetOrg_ID(ucOrganizationView1.SelectedValue.ToInt());
            if (cmbmonths.SelectedValue.ToInt() > 0)
                cFrmMohasebehHoghooghAdd.SetMonth(cmbmonths.SelectedValue.ToInt());
            if (cFrmMohasebehHoghooghAdd.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        /// <summary>
        /// Uses the same prefill rules as btnNewSelected_Click, but for a frmSalaryReceiptAdd
        /// constructed with false.
        /// </summary>
        private void btnNewSelected_Click_P(object sender, EventArgs e)
        {
            var cFrmMohasebehHoghooghAdd = new frmSalaryReceiptAdd(false);
            if (ucFinance_CycleView1.SelectedValue.ToInt() > 0)
                cFrmMohasebehHoghooghAdd.SetFC_ID(ucFinance_CycleView1.SelectedValue.ToInt());
            if (ucOrganizationView1.SelectedValue.ToInt() > 0)
                cFrmMohasebehHoghooghAdd.SetOrg_ID(ucOrganizationView1.SelectedValue.ToInt());
            if (cmbmonths.SelectedValue.ToInt() > 0)
                cFrmMohasebehHoghooghAdd.SetMonth(cmbmonths.SelectedValue.ToInt());
            if (cFrmMohasebehHoghooghAdd.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        /// <summary>
        /// Copies the current receipt into a frmSalaryReceiptAdd in Copy mode. The record is loaded
        /// by ID, Mat_ID is set to 0, the register type is forced to Manual and the ID is cleared,
        /// so the dialog starts from the source's values without the source's ID. Nothing happens
        /// when no row is current.
        /// </summary>
        void BtnCopySelected_Click(object sender, EventArgs e)
        {
            if (GrdMohasebeHoghooghView.CurrentRow() == null)
                return;

            var iId = GrdMohasebeHoghooghView.GetCurrentCode(nameof(MohasebehHoghooghView.ID)).ToInt();
            var cfrmMohasebehHoghooghAdd = new frmSalaryReceiptAdd(FormActionType.Copy, 0);

            using (var db = GetDb())
            {
                var cMohasebehHoghooghEntites =
                        new SalaryReceiptBll(CurrentUser).GetByID(iId, db);
                cMohasebehHoghooghEntites.Mat_ID = 0;
                cMohasebehHoghooghEntites.Dom_ID_RegisterType = (int) SalaryReceiptRegisterType.Manual;
                cfrmMohasebehHoghooghAdd.MyObject = cMohasebehHoghooghEntites;
                
                // ID is cleared through the form's MyObject after assignment, so the change
                // applies to whichever object the form now holds.
                cfrmMohasebehHoghooghAdd.MyObject.ID = 0;

            }

            if (cfrmMohasebehHoghooghAdd.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        /// <summary>
        /// Opens frmSalaryReceiptAdd in Edit mode with only the current row's ID. Double-click and
        /// F3 also reach this handler through the Edit button.
        /// </summary>
        private void btnEditSelected_Click(object sender, EventArgs e)
        {
            if (GrdMohasebeHoghooghView.CurrentRow() == null)
                return;

            var iId = GrdMohasebeHoghooghView.GetCurrentCode(nameof(MohasebehHoghooghView.ID)).ToInt();
            var cfrmMohasebehHoghooghAdd = new frmSalaryReceiptAdd(FormActionType.Edit, iId);

            if (cfrmMohasebehHoghooghAdd.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        /// <summary>
        /// Deletes the current receipt after a Yes answer. The delete runs in an explicit
        /// transaction on one context: on success it commits and reloads, and on an exception it
        /// rolls back and shows the error.
        /// </summary>
        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            if (GrdMohasebeHoghooghView.CurrentRow() == null)
                return;

            if (
                    YesNoMessage.ShowMessage(
                            Resource.Messages.agahiHazfFish,
                            Resource.MessageCaption.agahiHazfFish) != DialogResult.Yes)
                return;

            var cMohasebehHoghooghBll = new SalaryReceiptBll(CurrentUser);
            var iId = GrdMohasebeHoghooghView.GetCurrentCode(nameof(MohasebehHoghooghView.ID)).ToInt();
            using (var db = GetDb())
            {
                var dbContextTransaction = db.Database.BeginTransaction();
                try
                {
                    cMohasebehHoghooghBll.Delete(iId, db);
                    dbContextTransaction.Commit();
                    // RefreshDG runs after Commit, so the reloaded grid reflects the committed
                    // delete.
                    RefreshDG();
                }
                catch (Exception q)
                {
                    dbContextTransaction.Rollback();
                    OkErrorMessage.ShowMessage(q);
                }
            }
        }

        private void btnRefreshSelected_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        
        /// <summary>
        /// Runs a report over every row in the grid, checked or not. The user picks a
        /// MorakhsiHoghooghPersoneli layout in FrmSelectReport, and FrmReportPreview then receives
        /// the row objects themselves together with the string per_id. Cancelling the selection
        /// ends the handler without a preview.
        /// </summary>
        private void BtnMorakhasiPreviewSelected_Click(object sender, EventArgs e)
        {
            var selr= GrdMohasebeHoghooghView.GetDataRows<MohasebehHoghooghView>();
            var rpasd = ReportType.MorakhsiHoghooghPersoneli;
            var reportmodel = new ReportSettingModelView
            {
                ReportType = rpasd,
                Details=new List<ReportSettingDetailModelView>
                {
                    new ReportSettingDetailModelView
                    {
                        StructType = typeof(MohasebehHoghooghView)
                    }
                }

            };

            var cfrmSelect = new FrmSelectReport(rpasd, reportmodel);
            if (cfrmSelect.ShowDialog() != DialogResult.OK)
                return;
            var idSelected = cfrmSelect.SelectedId;
            var frm = new FrmReportPreview(idSelected,selr,
                "per_id",
                null);
            frm.ShowDialog();


        }
        /// <summary>
        /// Prints slips for the checked rows only, sending their IDs rather than the rows. The IDs
        /// are joined into one comma list under Const.ReportFishParam; for example, IDs 12, 15 and
        /// 40 become "12,15,40". The FishDetail data source gets LstData null. With no checked rows
        /// an error is shown and no report dialog opens.
        /// </summary>
        private void BtnPreviewSelectedSlips_Click(object sender, EventArgs e)
        {
            var lstAll = GrdMohasebeHoghooghView.GetDataRows<MohasebehHoghooghView>().Where(a => a.Selected).ToList();

            if (lstAll.Count == 0)
            {
                OkErrorMessage.ShowMessage(Resource.Messages.ErrorFishSelectedNull);
                return;
            }
            var lstIds = lstAll.Select(a => a.ID).ToList();
            var lstParam = new Dictionary<string, object>
                           {
                                   {Const.ReportFishParam, string.Join(",", lstIds)}
                           };
            var cReportSetting = new ReportSettingModelView
                                 {
                                         LstParam = lstParam,
                                         ReportType = ReportType.SalaryReceipt,
                                         Details = new List<ReportSettingDetailModelView>
                                                   {
                                                           new ReportSettingDetailModelView
                                                           {
                                                                   DataSourceName = "FishDetail",
                                                                   LstData = null,
                                                                   StructType = typeof(MohasebehHoghooghView)
                                                           }
                                                   }
                                 };

            // The same cReportSetting instance goes to FrmSelectReport and then, with the chosen
            // report id, to FrmReportPreview.
            var cfrmSelect = new FrmSelectReport(ReportType.SalaryReceipt, cReportSetting);
            if (cfrmSelect.ShowDialog() != DialogResult.OK)
                return;

            var idSelected = cfrmSelect.SelectedId;

            var cfrmReportPreview = new FrmReportPreview(idSelected, cReportSetting);
            cfrmReportPreview.ShowDialog();
        }

        /// <summary>
        /// Opens the single SMS dialog for the current row. The receipt ID travels as the ID
        /// parameter, and the recipient number is the Mobile of the record GetByTaf_ID returns for
        /// the row's per_ID.
        /// </summary>
        void BtnSendSms_Click(object sender, EventArgs e)
        {
            if (GrdMohasebeHoghooghView.CurrentRow() == null)
                return;
            var id = GrdMohasebeHoghooghView.GetCurrentCode(nameof(MohasebehHoghooghView.ID)).ToInt();
            var per_IDstr = GrdMohasebeHoghooghView.GetCurrentCode(nameof(MohasebehHoghooghView.per_ID));
            var per_ID = per_IDstr.ToInt();
            var customSmsLstParms = new List<KeyValue>
                                    {
                                            new KeyValue
                                            {
                                                    Key = "ID",
                                                    Value = id
                                            }
                                    };
            var bllPeople = new PeopleBll(CurrentUser);
            var toMobileNumber = "";
            using (var db = GetDb())
            {
                // The context is disposed before the SMS dialog opens; only the mobile string is
                // kept from it.
                toMobileNumber = bllPeople.GetByTaf_ID(per_ID, db).Mobile;
            }

            var frm = new frmSendCustomSms(SmsReferenceType.SalarySlip, toMobileNumber, customSmsLstParms);
            frm.SetDialogStatteForm(FormDialogState.Normal);
            frm.ShowDialog();
        }

        /// <summary>
        /// Sends a group SMS for the checked rows. All their IDs go into one KeyValue named lstId
        /// as a comma list, such as "7,9,21" for three rows, rather than one parameter per row.
        /// With nothing checked an error is shown instead.
        /// </summary>
        void btnSendMultipleSms_Click(object sender, EventArgs e)
        {
            var lstSelected = GrdMohasebeHoghooghView.GetDataRows<MohasebehHoghooghView>().Where(a => a.Selected).ToList();
            if(!lstSelected.Any())
            {
                OkErrorMessage.ShowMessage(Resource.Messages.ErrorFishSelectedNull);
                return;
            }
            //get ids
            KeyValue customSmsLstParms = new KeyValue()
                                    {
                                            Key = "lstId",
                                            Value = String.Join(",", lstSelected.Select(a => a.ID.ToString()).ToArray())
                                    };

            var frm = new frmSendCustomGroupSms(SmsReferenceType.SalarySlipGroup, new List<KeyValue>() { customSmsLstParms });
            frm.SetDialogStatteForm(FormDialogState.Normal);
            frm.ShowDialog();
        }

        /// <summary>
        /// Posts a voucher for the current receipt through VoucherIssue, and reloads only when that
        /// call reports success.
        /// </summary>
        private void btnIssueVoucher_Click(object sender, EventArgs e)
        {
            if (GrdMohasebeHoghooghView.CurrentRow() == null)
                return;

            var id = GrdMohasebeHoghooghView.GetCurrentCode(nameof(MohasebehHoghooghView.ID)).ToInt();
            if (VoucherIssue(id))
                RefreshDG();
        }

        /// <summary>
        /// Deletes the voucher posted for the current receipt. IDs of 0 or below are rejected with
        /// a message before any lookup. When the receipt has no voucher, the null from GetVoucher
        /// turns id into 0, and that 0 is what DeleteVoucher receives.
        /// </summary>
        void btnDeleteVoucher_Click(object sender, EventArgs e)
        {
            if (GrdMohasebeHoghooghView.CurrentRow() == null)
                return;

            var id =
                GrdMohasebeHoghooghView.GetCurrentCode(
                        nameof(MohasebehHoghooghView.ID)).ToInt();
            if (id <= 0)
            {
                OkErrorMessage.ShowMessage(Resource.Messages.MohasebehHoghooghSelectedNull);
                return;
            }
            // The voucher screen takes the voucher's own id: the payslip's voucher is looked up.
            using (var db = GetDb())
                id = new SalaryReceiptBll(CurrentUser).GetVoucher(id, db)?.ID ?? 0;
            // The grid reloads only when the voucher deletion returns OK.
            if (DeleteVoucher(id) == DialogResult.OK)
                RefreshDG();
        }

        /// <summary>
        /// Opens the current receipt's voucher, using the same receipt-to-voucher lookup as
        /// btnDeleteVoucher_Click. A receipt without a voucher leads to ViewVoucher(0).
        /// </summary>
        void btnViewVoucher_Click(object sender, EventArgs e)
        {
            if (GrdMohasebeHoghooghView.CurrentRow() == null)
                return;

            var id = GrdMohasebeHoghooghView.GetCurrentCode(nameof(MohasebehHoghooghView.ID)).ToInt();

            if (id <= 0)
            {
                OkErrorMessage.ShowMessage(Resource.Messages.MohasebehHoghooghSelectedNull);
                return;
            }
            using (var db = GetDb())
                id = new SalaryReceiptBll(CurrentUser).GetVoucher(id, db)?.ID ?? 0;
            ViewVoucher(id);
        }

        /// <summary>
        /// Applies the select-all box to every row object: each Selected flag takes the box's
        /// Checked value. UpdateData and Refresh then make the grid show the changed objects. It
        /// returns at once when nothing is bound, as before the first load and after the form
        /// closes.
        /// </summary>
        private void CheckAllChanged()
        {
            if (GrdMohasebeHoghooghView.DataSource == null)
            {
                return;
            }

            List<MohasebehHoghooghView> cAllMohasebehHoghooghView =
                    GrdMohasebeHoghooghView.GetDataRows<MohasebehHoghooghView>();
            foreach (var cMohasebehHoghooghView1 in cAllMohasebehHoghooghView)
            {
                cMohasebehHoghooghView1.Selected = GrdMohasebeHoghooghView.btnSelectAll.Checked;
            }

            GrdMohasebeHoghooghView.DG.UpdateData();
            GrdMohasebeHoghooghView.DG.Refresh();
        }

        #endregion

        #region Events

        /// <summary>
        /// The designer wires this to the month box's SelectedValueChanged, so choosing a month
        /// reloads directly rather than through the Refresh button. RefreshDG's FormShown guard
        /// still applies.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Routes keys to the top toolbar: F3 to Edit, Delete to Delete, F5 to Refresh and Ctrl+C
        /// to Copy. Escape closes the form with Cancel, and Alt+P goes to the Save button. The
        /// checks are separate ifs, except the F5 and Ctrl+C pair, which is joined by else.
        /// </summary>
        private void frmFish_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                ToolbarCommand.Button(ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                ToolbarCommand.Button(ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                ToolbarCommand.Button(ButtonType.Refresh).PerformClick();
            }
            else if (e.KeyCode == Keys.C && e.Control)
            {
                ToolbarCommand.Button(ButtonType.Copy).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                // DialogResult is set to Cancel before Close, so a caller that showed this form as
                // a dialog gets Cancel back.
                DialogResult = DialogResult.Cancel;
                Close();
            }
            // This reads the static ModifierKeys instead of e.Control. Comparing it for equality
            // with Keys.Alt matches only when Alt is the sole modifier held, so Ctrl+Alt+P does
            // not trigger it.
            if (e.KeyCode == Keys.P && ModifierKeys == Keys.Alt)
            {
                ToolbarCommand.Button(ButtonType.Save).PerformClick();
            }
        }

        private void frmFish_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// Drops the loaded rows and unbinds the grid, then calls GC.GetTotalMemory(true) twice.
        /// Each call with true lets a full collection run before it returns, so the released rows
        /// can be reclaimed as the form closes.
        /// </summary>
        private void frmFish_FormClosed(object sender, FormClosedEventArgs e)
        {
            _MohasebehHoghooghViews = null;
            GrdMohasebeHoghooghView.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        private void DgDoubleClick(object sender, EventArgs e)
        {
            ToolbarCommand.Button(ButtonType.Edit).PerformClick();
        }

        /// <summary>
        /// Runs on the form's Shown event despite its name. Clicking Refresh here performs the
        /// first load of the grid.
        /// </summary>
        private void ClearSelection_Click(object sender, EventArgs e)
        {
            ToolbarCommand.Button(ButtonType.Refresh).PerformClick();
        }

        #endregion

        #region Voucher

        /// <summary>
        /// Posts a voucher for receipt id. It first confirms that the receipt exists and has no
        /// voucher yet. If a voucher exists, it shows VoucherIsAlreadyIssue with that voucher's
        /// Code and its Tarikh formatted by Const.DateFormat. Only then does it call IssueVoucher.
        /// The result is true only when IssueVoucher returns OK; a missing receipt, an existing
        /// voucher, a cancelled dialog or an exception all give false, and exceptions are shown as
        /// errors.
        /// </summary>
        public bool VoucherIssue(int id)
        {
            try
            {
                var bll = new SalaryReceiptBll(CurrentUser);
                using (var db = GetDb())
                {
                    var mdl = bll.GetByID(id, db);
                    if (mdl == null)
                    {
                        OkErrorMessage.ShowMessage(Resource.Messages.MohasebehHoghooghSelectedNull);
                        return false;
                    }
                    // GetVoucher is looked up by receipt id, the same call the delete and view
                    // handlers use to turn a receipt id into a voucher id.
                    var voucher = bll.GetVoucher(id, db);
                    if (voucher != null)
                    {
                        OkErrorMessage.ShowMessage(string.Format(Resource.Messages.VoucherIsAlreadyIssue,
                                                                 voucher.Code, voucher.Tarikh.ToString(Resource.Const.DateFormat)));
                        return false;
                    }
                }
                // The reference and pattern types are fixed. IssueVoucher runs after the using
                // block, so it does not share the context used for the checks above.
                var marja = MarjaSanad.SalaryPardakhty;
                var pattern = SanadPatternType.SalaryPardakhty;
                if (IssueVoucher(marja, pattern, id) == DialogResult.OK)
                    return true;
            } catch (Exception q)
            {
                OkErrorMessage.ShowMessage(q);
            }
            return false;
        }
        #endregion
    }
}
