/*
 * Shows account codes as a drill-down grid. The grid lists accounts at one level of the account
 * tree, and double-clicking a row, or pressing Left on it, opens that account's children, down to
 * six levels. The path taken is kept in the cookies stack, whose bottom entry is a fixed root with
 * no level. RefreshDG builds the query from that stack and the filter controls (financial cycle,
 * organizations, uC_NoeMoein_Chk and an optional date range) and rebinds the grid. The level
 * buttons above the grid, and the Right key, pop the stack back to an earlier level and reselect
 * the row that was opened; toolbar buttons pass the same filters and stacked ids to a printable
 * report, a detail form and a turnover form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Janus.Windows.GridEX;

using MDB = ALSARIA.Entity;

using ALSARIA.UserControls;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Common_BLL;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Resource;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.ReportGenerator;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.Coding;
using ALSARIA.Finance.AccountingReport_BLL;
using ALSARIA.Finance.AccountingReport_BLL.Models;

namespace ALSARIA.Finance.AccountingReport
{
    public partial class frmAccountCodesReport : frmBaseView
    {


        #region " Properties "

        /// <summary>
        /// Navigation stack. Index 0 is the root (ID 0, Level null). Each drill-down appends an
        /// entry whose ID, 1 to 6, equals its position and whose Level is Level_1 to Level_6. The
        /// top entry's Level is the level now shown, and each entry's AI_ID filters the query for
        /// its level. Only LoadNextGrid adds entries and only btnNav_Click removes them, and
        /// btnNav_Click keeps the root every time.
        /// </summary>
        List<AccountCodeStackView> cookies = null;
        /// <summary>
        /// Rows from the last RefreshDG. After a refresh it is never null: a failed or null load is
        /// replaced by an empty list.
        /// </summary>
        List<AccountCodesReportView> lst = null;

        #endregion

        /// <summary>
        /// Builds the toolbar, grid and filter controls, then seeds the stack. It loads filter
        /// choices but no report rows; the first query waits for the Shown event.
        /// </summary>
        public frmAccountCodesReport()
        {
            #region " InitializeComponent() "

            this.InitializeComponent();

            #endregion

            #region " Toolbar "

            // Magnifier (F3) opens the printable report, Invoice opens the detail form for the
            // current row, and the custom button opens the turnover form for it.
            List<ToolbarButton> lstButton = new List<ToolbarButton>();
            lstButton.Add(new ToolbarButton()
            {
                Type = ButtonType.Refresh,
                Click = this.btnRefreshDG_Click
            });

            lstButton.Add(new ToolbarButton()
            {
                Type = ButtonType.Magnifier,
                Shortcut = "F3",
                Click = this.btnReport_Click
            });

            lstButton.Add(new ToolbarButton()
            {
                Type = ButtonType.Invoice,
                Click = this.btnNavigation_Click
            });

            lstButton.Add(new ToolbarButton()
            {
                Type = ButtonType.Custom,
                Name = "btnAccountTurnover",
                Title = "گردش زیر مجموعه های حساب",
                Click = this.btnAccountTurnover_Click,
                Image = Images.Png(ImageType.Hamyan16)
            });

            lstButton.Add(new ToolbarButton()
            {
                Type = ButtonType.Exit,
                Click = this.btnExit_Click
            });

            this.uCToolbar.Init(lstButton);

            #endregion

            #region " Set Images "

            this.btnFirstLevel.Image = Images.Png(ImageType.PurpleSortAmountUpAlt16);
            // The chained assignment gives the five deeper level buttons the same chevron image.
            // LoadNextGrid later sets their text to the code and title of the account each one
            // returns to.
            this.btnSecondLevel.Image = 
            this.btnThirdLevel.Image = 
            this.btnFourthLevel.Image = 
            this.btnFifthLevel.Image = 
            this.btnSixthLevel.Image = Images.Png(ImageType.PurpleChevronLeft16);

            #endregion

            #region " Initialize Grid AccountCode "

            // The grid's columns come from the business layer's Init. The two handlers hooked
            // after it drive drill-down and row colouring.
            oDG_AccCodeReport.Initialize(new AccountCodesReportBll(this.CurrentUser).Init());
            oDG_AccCodeReport.DG.RowDoubleClick += new RowActionEventHandler(oDG_AccCodeReport_RowDoubleClick);
            oDG_AccCodeReport.DG.FormattingRow += new RowLoadEventHandler(oDG_AccCodeReport_FormattingRow);

            #endregion

            #region " Set Cmb CycleFin & Organization "

            DomainBll domBll = new DomainBll(this.CurrentUser);
            
            this.ucCmbCycleFin.Initialize();

            // One data context serves both the organization list and the domain lookup, and it is
            // disposed when the block ends.
            using (MDB.HesabdariDBDataContext db = this.GetDb())
            {
                this.ucChkOrgPost.Initialize(db);

                List<Domain> lstDomains = domBll.GetByDom_ID(157, db);

                // Each returned domain entry becomes an unchecked SearchView carrying its ID and
                // title, and that list fills the checked list control.
                List<SearchView> lstCoach = new List<SearchView>();
                foreach (Domain d in lstDomains)
                {
                    lstCoach.Add(
                        new SearchView()
                        {
                            ID = d.ID,
                            Selected = false,
                            Title = d.Title
                        }
                    );
                }
                this.uC_NoeMoein_Chk.Initialize<SearchView>(lstCoach, "نوع مربی", "", "همه ");
            }
            #endregion

            #region " Stack Initialize "

            // The root's null Level makes GetLevel return null at the top, which RefreshDG passes
            // on as the level and GetCount treats as "always descend". Its ID of 0 keeps it
            // through every btnNav_Click, and btnReport_Click skips it when building the path
            // arrays.
            this.cookies = new List<AccountCodeStackView>();
            this.cookies.Add(
                new AccountCodeStackView()
                {
                    ID = 0,
                    AI_ID = 0,
                    Level = null,
                    AI_Code = "سطح اول",
                    AI_Title = "سطح اول"
                }
            );

            #endregion
            
        }

        #region " Grid Events "

        /// <summary>
        /// When the column key is Row_AI_Title, it presses the Magnifier button, which opens report
        /// selection.
        /// </summary>
        void TheBaseViewGrid_BeforeGridEXExporterSave(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "Row_AI_Title")
            {
                this.uCToolbar.Button(ButtonType.Magnifier).PerformClick();
            }
        }

        /// <summary>
        /// Opens the next level under the current row, or the report when that row would have no
        /// children. Neither argument is read, so the Left key can call it with nulls. GetCount
        /// runs one count query, and a result of zero opens the report dialog instead of an empty
        /// grid.
        /// </summary>
        void oDG_AccCodeReport_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            if(this.oDG_AccCodeReport.CurrentRow()== null)
            {
                return;
            }

            // Code and title are read now so that LoadNextGrid can label the button that returns
            // to this level. Null cells give null strings through the ?. operator.
            int rowaccountid = Types.ToInt(this.oDG_AccCodeReport.GetCurrentCode("colAI_ID"));
            string code      = this.oDG_AccCodeReport.GetCurrentCode("Row_AI_Code")?.ToString();
            string title     = this.oDG_AccCodeReport.GetCurrentCode("Row_AI_Title")?.ToString();

            // Rows with an id of 0 or less do nothing.
            if (rowaccountid > 0)
            {
                // Example: with the stack root and (57, Level_1), double-clicking row 88 makes
                // GetCount ask for Level_2 with id1 57 and id2 88. A count of 0 opens the report;
                // any other count loads that level. At the root GetCount returns 1000 without a
                // query, so a root row is always opened.
                int count = this.GetCount();
                if (count == 0)
                   this.uCToolbar.Button(ButtonType.Magnifier).PerformClick();
                else
                   this.LoadNextGrid(rowaccountid, code, title);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Pushes a stack entry for the chosen account and reloads the grid. The entry's ID and
        /// Level follow the current stack size: with only the root (Count 1) it becomes ID 1 and
        /// Level_1, and its code and title label btnSecondLevel. DgRowIndex records the row chosen
        /// in the parent grid, so btnNav_Click can reselect it on the way back.
        /// </summary>
        void LoadNextGrid(int rowaccountid, string code, string title)
        {
            #region " Prepare Data "

            AccountCodeStackView cookie = new AccountCodeStackView()
            {
                AI_ID = rowaccountid,
                AI_Code = code,
                AI_Title = title,
                DgRowIndex = this.oDG_AccCodeReport.GetRowIndex()
            };

            if (this.cookies.Count == 1)
            {
                cookie.ID = 1;
                cookie.Level = NoeAccountItem.Level_1;
                this.btnSecondLevel.Text = code + " - " + title;
            }
            else if (this.cookies.Count == 2)
            {
                cookie.ID = 2;
                cookie.Level = NoeAccountItem.Level_2;
                this.btnThirdLevel.Text = code + " - " + title;
            }
            else if (this.cookies.Count == 3)
            {
                cookie.ID = 3;
                cookie.Level = NoeAccountItem.Level_3;
                this.btnFourthLevel.Text = code + " - " + title;
            }
            else if (this.cookies.Count == 4)
            {
                cookie.ID = 4;
                cookie.Level = NoeAccountItem.Level_4;
                this.btnFifthLevel.Text = code + " - " + title;
            }
            else if (this.cookies.Count == 5)
            {
                cookie.ID = 5;
                cookie.Level = NoeAccountItem.Level_5;
                this.btnSixthLevel.Text = code + " - " + title;
            }
            else if (this.cookies.Count == 6)
            {
                cookie.ID = 6;
                cookie.Level = NoeAccountItem.Level_6;
            }
            else return;

            this.cookies.Add(cookie);

            #endregion

            #region " RefreshDG() "

            this.RefreshDG();

            #endregion
        }

        #endregion

        #region " Methods "

        /// <summary>
        /// Returns the top entry's Level: null at the root, Level_1 to Level_6 after drilling down.
        /// The empty-stack branch returns Level_1, but the constructor's root entry and
        /// btnNav_Click's ID filter always leave at least one entry.
        /// </summary>
        NoeAccountItem? GetLevel()
        {
            if (!this.cookies.Any())
            {
                return NoeAccountItem.Level_1;
            }
            else
            {
                AccountCodeStackView last = this.cookies[this.cookies.Count - 1];
                return last.Level;
            }

        }

        /// <summary>
        /// Reloads the grid for the level on top of the stack. Each stacked account fills the id
        /// for its level and the other ids stay 0. The button that returns to each entry is shown
        /// and enabled; this method only turns buttons on, and btnNav_Click does the hiding.
        /// Example: a stack of root, (57, Level_1) and (88, Level_2) queries Level_2 with first id
        /// 57, second id 88 and the rest 0, and shows btnSecondLevel and btnThirdLevel.
        /// </summary>
        public override void RefreshDG()
        {
            NoeAccountItem? level = this.GetLevel();

            int fisrtAccountId = 0;
            int secondAccountId = 0;
            int thirdAccountId = 0;
            int fourthAccountId = 0;
            int fifthAccountId = 0;
            int sixthAccountId = 0;

            AccountCodeStackView cookie = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_1);
            if (cookie != null)
            {
                this.btnSecondLevel.Visible = this.btnSecondLevel.Enabled = true;
                fisrtAccountId = cookie.AI_ID;
            }
            cookie = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_2);
            if (cookie != null)
            {
                this.btnThirdLevel.Visible = this.btnThirdLevel.Enabled = true;
                secondAccountId = cookie.AI_ID;
            }
            cookie = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_3);
            if (cookie != null)
            {
                this.btnFourthLevel.Visible = this.btnFourthLevel.Enabled = true;
                thirdAccountId = cookie.AI_ID;
            }
            cookie = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_4);
            if (cookie != null)
            {
                this.btnFifthLevel.Visible = this.btnFifthLevel.Enabled = true;
                fourthAccountId = cookie.AI_ID;
            }
            cookie = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_5);
            if (cookie != null)
            {
                this.btnSixthLevel.Visible = this.btnSixthLevel.Enabled = true;
                fifthAccountId = cookie.AI_ID;
            }
            cookie = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_6);
            if (cookie != null)
            {
                sixthAccountId = cookie.AI_ID;
            }

            // Dates are integers, and 0 means no bound. Each bound is used only when the limit
            // checkbox is ticked and that date is valid, so either side can stay open.
            int fromDate = 0;
            int toDate = 0;

            if (this.uC_TarikhAzEla.chkMahdoodiat.Checked)
            {
                if (this.uC_TarikhAzEla.dtTarikhAz.IsValidDate())
                {
                    fromDate = this.uC_TarikhAzEla.dtTarikhAz.GetIntegerDate();
                }
                if (this.uC_TarikhAzEla.dtTarikhEla.IsValidDate())
                {
                    toDate = this.uC_TarikhAzEla.dtTarikhEla.GetIntegerDate();
                }
            }

            AccountCodesReportBll bll = new AccountCodesReportBll(this.CurrentUser);
            try
            {
                // The connection is disposed once GetList returns. On any exception the error is
                // shown and the grid is bound to an empty list, so the previous rows do not stay
                // on screen.
                using (SqlConnection connection = MDB.Global.GetSqlConnection())
                {
                    this.lst = bll.GetList(
                            Types.ToInt(this.ucCmbCycleFin.SelectedValue)
                            , this.ucChkOrgPost.CheckedItemsInt
                            , this.uC_NoeMoein_Chk.CheckedItemsInt
                            , fromDate
                            , toDate
                            , level
                            , fisrtAccountId
                            , secondAccountId
                            , thirdAccountId
                            , fourthAccountId
                            , fifthAccountId
                            , sixthAccountId
                            , connection
                      );
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                lst = null;
            }

            if (lst == null)
                lst = new List<AccountCodesReportView>();

            this.oDG_AccCodeReport.DataSource = lst;
        }

        /// <summary>
        /// Counts the rows the next level would have for the current grid row, without changing the
        /// stack. It uses the same filters as RefreshDG and puts the row's id into the slot one
        /// below the stack. At the root it returns 1000 without a query, and at Level_6 it returns
        /// 0, so a Level_6 double-click opens the report. A level outside the six values returns
        /// 100. A failed query shows the error and returns 0, which also leads to the report.
        /// </summary>
        public int GetCount()
        {
            NoeAccountItem? level = this.GetLevel();
            if (level == null)
            {
                return 1000;
            }

            int rowaccountid = Types.ToInt(this.oDG_AccCodeReport.GetCurrentCode("colAI_ID"));
            int id1          = 0;
            int id2          = 0;
            int id3          = 0;
            int id4          = 0;
            int id5          = 0;
            int id6          = 0;

            AccountCodeStackView item = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_1);
            if (item != null)
            {
                id1 = item.AI_ID;
            }
            item = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_2);
            if (item != null)
            {
                id2 = item.AI_ID;
            }
            item = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_3);
            if (item != null)
            {
                id3 = item.AI_ID;
            }
            item = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_4);
            if (item != null)
            {
                id4 = item.AI_ID;
            }
            item = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_5);
            if (item != null)
            {
                id5 = item.AI_ID;
            }

            // Example: at Level_3 with row 42 selected, id4 becomes 42 and level becomes Level_4.
            // The count query then gets Level_4, ids 1 to 3 from the stack, and 42.
            switch (level)
            {
                case NoeAccountItem.Level_1:
                    id2 = rowaccountid;
                    level = NoeAccountItem.Level_2;
                    break;
                case NoeAccountItem.Level_2:
                    id3 = rowaccountid;
                    level = NoeAccountItem.Level_3;
                    break;
                case NoeAccountItem.Level_3:
                    id4 = rowaccountid;
                    level = NoeAccountItem.Level_4;
                    break;
                case NoeAccountItem.Level_4:
                    id5 = rowaccountid;
                    level = NoeAccountItem.Level_5;
                    break;
                case NoeAccountItem.Level_5:
                    id6 = rowaccountid;
                    level = NoeAccountItem.Level_6;
                    break;
                case NoeAccountItem.Level_6:
                    return 0;
                default:
                    return 100;
            }


            int fromDate = 0;
            int toDate = 0;

            if (this.uC_TarikhAzEla.chkMahdoodiat.Checked)
            {
                if (this.uC_TarikhAzEla.dtTarikhAz.IsValidDate())
                {
                    fromDate = this.uC_TarikhAzEla.dtTarikhAz.GetIntegerDate();
                }
                if (this.uC_TarikhAzEla.dtTarikhEla.IsValidDate())
                {
                    toDate = this.uC_TarikhAzEla.dtTarikhEla.GetIntegerDate();
                }
            }

            int count = 0;
            AccountCodesReportBll bll = new AccountCodesReportBll(this.CurrentUser);
            try
            {
                using (SqlConnection connection = MDB.Global.GetSqlConnection())
                {
                    count = bll.GetListCount(
                            Types.ToInt(this.ucCmbCycleFin.SelectedValue)
                            , this.ucChkOrgPost.CheckedItemsInt
                            , this.uC_NoeMoein_Chk.CheckedItemsInt
                            , fromDate
                            , toDate
                            , level
                            , id1
                            , id2
                            , id3
                            , id4
                            , id5
                            , id6
                            , connection
                      );
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
                count = 0;
            }

            return count;
        }

        #endregion

        #region " Grid Events "
        /// <summary>
        /// Colours the nature title, account title and remainder cells of each bound row. They turn
        /// red when Nature starts with the Persian word for debtor and green when it starts with
        /// the word for creditor; any other Nature keeps default colours. Rows without a data item
        /// are skipped. Each FormatStyle is created when null, because setting ForeColor on a null
        /// style would throw.
        /// </summary>
        void oDG_AccCodeReport_FormattingRow(object sender, RowLoadEventArgs e)
        {

            if (e.Row.DataRow == null)
                return;

            if (e.Row.Cells["NatureTitle"].FormatStyle == null)
                e.Row.Cells["NatureTitle"].FormatStyle = new GridEXFormatStyle();

            if (e.Row.Cells["Row_AI_Title"].FormatStyle == null)
                e.Row.Cells["Row_AI_Title"].FormatStyle = new GridEXFormatStyle();

            if (e.Row.Cells["colAll_Remainde"].FormatStyle == null)
                e.Row.Cells["colAll_Remainde"].FormatStyle = new GridEXFormatStyle();

            AccountCodesReportView rowView = (AccountCodesReportView)e.Row.DataRow;

            if (rowView.Nature.StartsWith("بدهکار"))
            {
                GridEXFormatStyle font14 = e.Row.Cells["NatureTitle"].FormatStyle;
                GridEXFormatStyle font15 = e.Row.Cells["Row_AI_Title"].FormatStyle;
                e.Row.Cells["colAll_Remainde"].FormatStyle.ForeColor  = Color.Red;
                 font15.ForeColor                                     = Color.Red;
                 font14.ForeColor                                     = Color.Red;
            }

            if (rowView.Nature.StartsWith("بستانکار"))
            {
                GridEXFormatStyle font14 = e.Row.Cells["NatureTitle"].FormatStyle;
                GridEXFormatStyle font15 = e.Row.Cells["Row_AI_Title"].FormatStyle;
                e.Row.Cells["colAll_Remainde"].FormatStyle.ForeColor = Color.Green;
                font15.ForeColor = Color.Green;
                font14.ForeColor = Color.Green;
            }

        }
        #endregion

        #region " Toolbar Events "

        /// <summary>
        /// Shared by the Refresh button, F2, the Shown event and cycle changes, so every reload
        /// goes through RefreshDG.
        /// </summary>
        void btnRefreshDG_Click(object sender, EventArgs e)
        {
            this.RefreshDG();
        }

        /// <summary>
        /// Setting Cancel before closing means a caller that used ShowDialog sees the form as
        /// cancelled.
        /// </summary>
        void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region " KeyDown "

        /// <summary>
        /// Shortcuts press toolbar or level buttons, so they behave exactly like clicks. Enter,
        /// Left and Right act only while the grid itself has focus; F2 and Escape work at any time.
        /// </summary>
        private void frmAccountCodesReport_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.F2)
            {
                this.uCToolbar.Button(ButtonType.Refresh).PerformClick();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (this.oDG_AccCodeReport.DG.Focused)
                {
                    this.uCToolbar.Button(ButtonType.Magnifier).PerformClick();
                }
            }
            else if(e.KeyCode == Keys.Left)
            {
                if (this.oDG_AccCodeReport.DG.Focused)
                {
                    this.oDG_AccCodeReport_RowDoubleClick(null, null);
                }
            }
            else if (e.KeyCode == Keys.Right)
            {
                // Right goes up one level by clicking the button with the same index as the
                // current level. At Level_2 it clicks btnSecondLevel, which cuts the stack back to
                // Level_1. At the root GetLevel is null and the key does nothing.
                var level = this.GetLevel();
                if (level == null)
                    return;

                if (this.oDG_AccCodeReport.DG.Focused)
                {
                    switch (level)
                    {
                        case NoeAccountItem.Level_1:
                            this.btnFirstLevel.PerformClick();
                            break;
                        case NoeAccountItem.Level_2:
                            this.btnSecondLevel.PerformClick();
                            break;
                        case NoeAccountItem.Level_3:
                            this.btnThirdLevel.PerformClick();
                            break;
                        case NoeAccountItem.Level_4:
                            this.btnFourthLevel.PerformClick();
                            break;
                        case NoeAccountItem.Level_5:
                            this.btnFifthLevel.PerformClick();
                            break;
                        case NoeAccountItem.Level_6:
                            this.btnSixthLevel.PerformClick();
                            break;
                    }

                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.uCToolbar.Button(ButtonType.Exit).PerformClick();
            }

            
        }

        #region " Form Shown "

        /// <summary>
        /// The first data load runs when the form is shown, through the Refresh button, so it takes
        /// the same path as a click.
        /// </summary>
        private void frmAccountCodesReport_Shown(object sender, EventArgs e)
        {
            this.uCToolbar.Button(ButtonType.Refresh).PerformClick();
        }

        #endregion

        #endregion

        #region " EditGirdType "
     
        /// <summary>
        /// Wired to the cycle combo's SelectedIndexChanged. The FormShown check ignores changes
        /// made before the form is shown, such as during construction; after that, every cycle
        /// change reloads the grid.
        /// </summary>
        void OnEditGirdTypeChanged()
        {
            if (!this.FormShown)
            {
                return;
            }

            this.uCToolbar.Button(ButtonType.Refresh).PerformClick();
        }

        #endregion

        #region " Navigation Events "

        /// <summary>
        /// The six level buttons call btnNav_Click with 0 to 5, the number of accounts kept on the
        /// stack besides the root.
        /// </summary>
        void btnFirstLevel_Click(object sender, EventArgs e)
        {
            this.btnNav_Click(0);
        }

        void btnSecondLevel_Click(object sender, EventArgs e)
        {
            this.btnNav_Click(1);
        }

        void btnThirdLevel_Click(object sender, EventArgs e)
        {
            this.btnNav_Click(2);
        }

        void btnFourthLevel_Click(object sender, EventArgs e)
        {
            this.btnNav_Click(3);
        }

        void btnFifthLevel_Click(object sender, EventArgs e)
        {
            this.btnNav_Click(4);
        }

        void btnSixthLevel_Click(object sender, EventArgs e)
        {
            this.btnNav_Click(5);
        }

        /// <summary>
        /// Pops the stack back to the entry whose ID equals level and reloads that grid. Before
        /// cutting the stack, it reads DgRowIndex from the entry with ID level + 1, the account
        /// opened from the target level, so the grid can return to that row. Buttons then stay
        /// visible only for entries left on the stack. Example: with IDs 0, 1 and 2, where entry 2
        /// saved row 4, btnNav_Click(1) keeps IDs 0 and 1, hides btnThirdLevel and the buttons
        /// after it, reloads Level_1 and moves to row 4.
        /// </summary>
        void btnNav_Click(int level)
        {
            #region " Stack Remove "

            int selectedDG_ID = 0;
            AccountCodeStackView last = this.cookies.FirstOrDefault(a => a.ID == level + 1);
            // A saved index of 0 is not restored. When no entry sits above the target, as when the
            // current level's own button is clicked, the grid is only reloaded.
            if (last != null && last.DgRowIndex > 0)
                selectedDG_ID = last.DgRowIndex;

            this.cookies = this.cookies.Where(a => a.ID <= level).ToList();

            this.btnSecondLevel.Visible = this.btnSecondLevel.Enabled = this.cookies.Any(a => a.ID == 1);
            this.btnThirdLevel.Visible = this.btnThirdLevel.Enabled = this.cookies.Any(a => a.ID == 2);
            this.btnFourthLevel.Visible = this.btnFourthLevel.Enabled = this.cookies.Any(a => a.ID == 3);
            this.btnFifthLevel.Visible = this.btnFifthLevel.Enabled = this.cookies.Any(a => a.ID == 4);
            this.btnSixthLevel.Visible = this.btnSixthLevel.Enabled = this.cookies.Any(a => a.ID == 5);

            #endregion

            #region " RefreshDG "

            this.RefreshDG();

            #endregion

            #region " Seek DataGridView "

            if (selectedDG_ID > 0)
            {
               this.oDG_AccCodeReport.MoveToRowIndex(selectedDG_ID);
            }

            #endregion

        }

        /// <summary>
        /// Opens the detail form for the current row. The stacked accounts' ids are copied, then
        /// the row's own id goes into the slot one past the stack: with only the root it becomes
        /// id1, with the root and one account it becomes id2, and so on. With seven entries no
        /// branch matches, and only the stacked ids are passed. Dates follow RefreshDG's rule, and
        /// the modal form is disposed after it closes.
        /// </summary>
        void btnNavigation_Click(object sender, EventArgs e)
        {

            if (this.oDG_AccCodeReport.CurrentRow() == null)
            {
                return;
            }

            int accountId = Types.ToInt(this.oDG_AccCodeReport.GetCurrentCode("colAI_ID"));


            int id1 = 0;
            int id2 = 0;
            int id3 = 0;
            int id4 = 0;
            int id5 = 0;
            int id6 = 0;


            AccountCodeStackView item = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_1);
            if(item != null)
            {
                id1 = item.AI_ID;
            }
            item = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_2);
            if (item != null)
            {
                id2 = item.AI_ID;
            }
            item = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_3);
            if (item != null)
            {
                id3 = item.AI_ID;
            }
            item = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_4);
            if (item != null)
            {
                id4 = item.AI_ID;
            }
            item = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_5);
            if (item != null)
            {
                id5 = item.AI_ID;
            }
            item = this.cookies.FirstOrDefault(a => a.Level == NoeAccountItem.Level_6);
            if (item != null)
            {
                id6 = item.AI_ID;
            }

            if (this.cookies.Count == 1)
            {
                id1 = accountId;
            }
            if (this.cookies.Count == 2)
            {
                id2 = accountId;
            }
            if (this.cookies.Count == 3)
            {
                id3 = accountId;
            }
            if (this.cookies.Count == 4)
            {
                id4 = accountId;
            }
            if (this.cookies.Count == 5)
            {
                id5 = accountId;
            }
            if (this.cookies.Count == 6)
            {
                id6 = accountId;
            }

            int fromDate = 0;
            int toDate = 0;

            if (this.uC_TarikhAzEla.chkMahdoodiat.Checked)
            {
                if (this.uC_TarikhAzEla.dtTarikhAz.IsValidDate())
                {
                    fromDate = this.uC_TarikhAzEla.dtTarikhAz.GetIntegerDate();
                }
                if (this.uC_TarikhAzEla.dtTarikhEla.IsValidDate())
                {
                    toDate = this.uC_TarikhAzEla.dtTarikhEla.GetIntegerDate();
                }
            }

            frmAccountCodesReportDetail frm =
                new frmAccountCodesReportDetail(
                      Types.ToInt(this.ucCmbCycleFin.SelectedValue)
                    , this.ucChkOrgPost.CheckedItemsInt
                    , fromDate
                    , toDate
                    , id1
                    , id2
                    , id3
                    , id4
                    , id5
                    , id6
                   );

            frm.ShowDialog();
            frm.Dispose();
        }
        


        /// <summary>
        /// Builds report settings from the grid rows and the stack and lets the user pick a layout
        /// before the preview. DataSource is null only before the first refresh, because RefreshDG
        /// always binds a list. Unlike RefreshDG, both dates are read without a validity check and
        /// are zeroed together when the limit box is unchecked.
        /// </summary>
        void btnReport_Click(object sender, EventArgs e)
        {
            if (this.oDG_AccCodeReport.DataSource == null)
            {
                OkErrorMessage.ShowMessage("گزارشی جهت چاپ وجود ندارد : برای مشاهده گزارش، ابتدا جستجو را انجام دهید");
                return;
            }

            #region " Init variables "

            int fromDate = this.uC_TarikhAzEla.dtTarikhAz.GetIntegerDate();
            int toDate = this.uC_TarikhAzEla.dtTarikhEla.GetIntegerDate();

            if (!this.uC_TarikhAzEla.chkMahdoodiat.Checked)
            {
                fromDate = 0;
                toDate = 0;
            }


            // @Level falls back to Level_1 at the root, where GetLevel is null. The three
            // unprefixed keys describe the top entry, which at the root is the label entry with id
            // 0. The arrays skip the root: for a stack of root, (57, "1", A) and (88, "01", B)
            // they are "57 , 88", "101" and "A - B", with codes joined without a separator.
            Dictionary<string, object> lstParam = new Dictionary<string, object>()
            {
                 { "@FromDate",fromDate }
                ,{ "@ToDate",toDate}
                ,{ "@CycleOfDate_ID",Types.ToInt(this.ucCmbCycleFin.SelectedValue)}
                ,{ "@ChildOrg",this.ucChkOrgPost.CheckedItemsString}
              

                ,{ "@Level",(int?)this.GetLevel() ?? (int)NoeAccountItem.Level_1 }
                ,{ "colAI_ID",this.cookies.LastOrDefault()?.AI_ID ?? 0 }
                ,{ "Row_AI_Code",this.cookies.LastOrDefault()?.AI_Code ?? "" }
                ,{ "Row_AI_Title",this.cookies.LastOrDefault()?.AI_Title ?? "" }
                ,{ "@QueryAccountArray",string.Join(" , ", this.cookies.Where(a => a.ID > 0).Select(a => a.AI_ID)) }
                ,{ "@CodeArray",string.Join("", this.cookies.Where(a => a.ID > 0).Select(a => a.AI_Code)) }
                ,{ "@TitleArray",string.Join(" - ", this.cookies.Where(a => a.ID > 0).Select(a => a.AI_Title)) }

            };

            // Report data is read back from the grid's rows rather than from the lst field.
            List<AccountCodesReportView> accountCodes = this.oDG_AccCodeReport.GetDataRows<AccountCodesReportView>();
            ReportSettingModelView rs = new ReportSettingModelView()
            {
                LstParam = lstParam,
                ReportType = ReportType.AccountCodesReport,
                Details = new List<ReportSettingDetailModelView>()
                {
                     new ReportSettingDetailModelView()
                     {
                         DataSourceName = "odbAccCodeReport",
                         LstData = accountCodes,
                         StructType = typeof(ALSARIA.Finance.AccountingReport_BLL.Models.AccountCodesReportView)
                      }
                }
            };
            
            #endregion
            
            #region " Show Report "

            // The preview opens only when the selection dialog returns OK, using the layout id
            // chosen there. Both dialogs are disposed.
            FrmSelectReport frmSelectReport = new FrmSelectReport(rs.ReportType, rs);
            if (frmSelectReport.ShowDialog() == DialogResult.OK)
            {
                int selectedId = frmSelectReport.SelectedId;

                FrmReportPreview frmReportPreview = new FrmReportPreview(selectedId, rs);
                frmReportPreview.ShowDialog();
                frmReportPreview.Dispose();
            }
            frmSelectReport.Dispose();
            #endregion

        }
        #endregion
        /// <summary>
        /// Opens the turnover form for the current row's account with the cycle, the organizations
        /// and the two date bounds; each bound is 0 unless the limit box is ticked and that date is
        /// valid. The stack and level are not passed, and the form is shown modally.
        /// </summary>
        void btnAccountTurnover_Click(object sender, EventArgs e)
        {
            if (this.oDG_AccCodeReport.CurrentRow() == null)
            {
                return;
            }
            
            int accountId = Types.ToInt(this.oDG_AccCodeReport.GetCurrentCode("colAI_ID"));

            frmAccountTurnover frm = new frmAccountTurnover(
                  Types.ToInt(this.ucCmbCycleFin.SelectedValue)
                , this.ucChkOrgPost.CheckedItemsInt
                , this.uC_TarikhAzEla.chkMahdoodiat.Checked && this.uC_TarikhAzEla.dtTarikhAz.IsValidDate() ? this.uC_TarikhAzEla.dtTarikhAz.GetIntegerDate() : 0
                , this.uC_TarikhAzEla.chkMahdoodiat.Checked && this.uC_TarikhAzEla.dtTarikhEla.IsValidDate() ? this.uC_TarikhAzEla.dtTarikhEla.GetIntegerDate() : 0
                , accountId
                    
                );

            frm.ShowDialog();
        }
    }
}
