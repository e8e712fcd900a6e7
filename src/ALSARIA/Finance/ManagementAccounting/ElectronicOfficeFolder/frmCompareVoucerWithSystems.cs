/*
 * Shows a grid of CompareVoucerWithSystemsView rows for a chosen finance cycle, organization,
 * optional date range and set of checked items, and paints red every row whose IsEqual is false.
 * The constructor sets up the grid columns, the Show and Close toolbar buttons and the filter
 * controls. Showing the form, pressing F2 and changing the cycle or organization all click the
 * Show button, which calls RefreshDG. RefreshDG asks CompareVoucerWithSystemsBll for the rows,
 * stores them in lstCompareVoucerWithSystems and binds a copy to the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using ALSARIA.Utility;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using System.Data.SqlClient;
using ALSARIA.UserControls;
using ALSARIA.Common_BLL;
using ALSARIA.Finance.ManagementAccounting_BLL;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;

namespace ALSARIA.Finance.ManagementAccounting.ElectronicOfficeFolder
{
    public class frmCompareVoucerWithSystems : frmBaseView
    {
        #region Define Controls

        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ucToolbar;
        private ucGridJanusProperty ucGridJanus;
        private TableLayoutPanel TableLayout;
        private ucFinance_CycleProperty ucFinance_Cycle1;
        private ucTarikhAzElaProperty ucTarikhAzEla;
        private ucCheckedListBox ucCheckedListBox1;
        private ucOrganizationProperty ucOrganization1;

        #endregion

        #region List

        /// <summary>
        /// Holds the rows from the last RefreshDG call; RefreshDG sets it to an empty list rather
        /// than null when loading fails.
        /// </summary>
        private List<CompareVoucerWithSystemsView> lstCompareVoucerWithSystems;

        #endregion

        #region Constructor

        public frmCompareVoucerWithSystems()
        {
            components = null;
            InitializeComponent();

            var bll = new CompareVoucerWithSystemsBll(CurrentUser);
            // The grid's columns and grouping come from the BLL before any data is bound.
            ucGridJanus.Initialize(bll.InitGrid(),bll.InitGridGroup());
            this.ucGridJanus.DG.RowDoubleClick += new RowActionEventHandler(UcGridJanus_RowDoubleClick);
            this.ucGridJanus.DG.FormattingRow += new RowLoadEventHandler(DG_FormattingRow);
            
            List<ToolbarButton> lstToolbarButtons = new List<ToolbarButton>();

            // The Show button runs RefreshDG; KeyDown also routes F2 to this button.
            lstToolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Show, Click = btnGo_Click, Shortcut = "F2" });
            
            lstToolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Close, Click = btnClose_Click });


            this.ucToolbar.Init(lstToolbarButtons, true, "");

            ucFinance_Cycle1.Initialize();
            ucOrganization1.Initialize();

            using (var cnn = GetCnn())
            {
                var lstII = new DomainBll(CurrentUser).GetByDom_ID(47, cnn);

                // Only these six hard-coded IDs from the domain list are offered as checkable
                // entries.
                lstII = lstII.Where(a => a.ID == 50 || a.ID == 53 || a.ID == 49 || a.ID == 51 || a.ID == 48 || a.ID == 52).ToList();

                try
                {
                    ucCheckedListBox1.Initialize(lstII.Select(a => new SearchView { ID = a.ID, Title = a.Title, Code = a.Code }).ToList(), "Right", "Right", "UserControl.ucCheckedListBox.Title1");
                }
                catch (Exception) { }
            }

        }

        #endregion

        private void UcGridJanus_RowDoubleClick(object sender, RowActionEventArgs e)
        {

        }

        /// <summary>
        /// Rows with no data object are left alone; a style is created when missing so that
        /// BackColor can be set on it.
        /// </summary>
        private void DG_FormattingRow(object sender, RowLoadEventArgs e)
        {
            if (e.Row.DataRow == null)
                return;

            if (e.Row.RowStyle == null)
                e.Row.RowStyle = new GridEXFormatStyle();

            var obj = (CompareVoucerWithSystemsView)e.Row.DataRow;
            if (obj.IsEqual == false)
            {
                e.Row.RowStyle.BackColor = System.Drawing.Color.Red;
            }
        }

        #region Overrides

        /// <inheritdoc />
        public override void CheckMahdoodiat()
        {

        }

        /// <inheritdoc />
        public override void RefreshDG()
        {
            // Until the inherited FormShown flag is set, Show clicks do nothing, so no query runs
            // before the form is displayed.
            if (!FormShown)
                return;

            // Zero means no bound. The dates are read only when chkMahdoodiat is checked, and each
            // one is checked on its own. For example, a valid start date and an invalid end date
            // give (start, 0).
            int IntTarDateAz = 0, IntTarDateEla = 0;
            if (ucTarikhAzEla.chkMahdoodiat.Checked)
            {
                if (ucTarikhAzEla.dtTarikhAz.IsValidDate())
                {
                    IntTarDateAz = ucTarikhAzEla.dtTarikhAz.GetIntegerDate();
                }

                if (ucTarikhAzEla.dtTarikhEla.IsValidDate())
                {
                    IntTarDateEla = ucTarikhAzEla.dtTarikhEla.GetIntegerDate();
                }
            }
            
            var bll = new CompareVoucerWithSystemsBll(CurrentUser);
            using (var cnn = GetCnn())
            {
                try
                {
                    lstCompareVoucerWithSystems = bll.GetListView(Types.ToInt(ucFinance_Cycle1.SelectedValue), Types.ToInt(ucOrganization1.SelectedValue), IntTarDateAz, IntTarDateEla, ucCheckedListBox1.CheckedItemsInt, cnn);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    // After the error is shown, the list is cleared so that the grid ends up empty
                    // instead of keeping stale rows.
                    lstCompareVoucerWithSystems = null;
                }
            }

            if (lstCompareVoucerWithSystems == null)
                lstCompareVoucerWithSystems = new List<CompareVoucerWithSystemsView>();

            // ToList hands the grid a new list that holds the same row objects.
            this.ucGridJanus.DataSource = lstCompareVoucerWithSystems.ToList();
        }

        #endregion

        #region استفاده های کلید و دکمه

        private void frmBaseView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        private void btnGo_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        /// <summary>
        /// Escape and F2 are routed through the toolbar buttons, so the same handlers run as for a
        /// mouse click.
        /// </summary>
        private void frmView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.ucToolbar.Button(ButtonType.Close).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                this.ucToolbar.Button(ButtonType.Show).PerformClick();
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Callers that opened the form as a dialog see Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Loads the grid for the first time once the form is displayed.
        /// </summary>
        private void frmView_Shown(object sender, EventArgs e)
        {
            this.ucToolbar.Button(ButtonType.Show).PerformClick();
        }
        /// <summary>
        /// Reloads the grid with the new finance cycle.
        /// </summary>
        private void ucFinance_Cycle1_SelectedIndexChanged()
        {
            this.ucToolbar.Button(ButtonType.Show).PerformClick();
        }
        /// <summary>
        /// Reloads the grid with the new organization.
        /// </summary>
        private void ucOrganization1_SelectedIndexChanged()
        {
            this.ucToolbar.Button(ButtonType.Show).PerformClick();
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Only the designer components container is disposed here; the base class handles the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// The layout has three columns (450 px fixed, flexible, 200 px fixed) and five rows. The
        /// filters sit in column 0 of rows 0 to 2, the checked list fills column 2 across rows 0 to
        /// 3, and the grid spans all columns in the last row, which takes the remaining height.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompareVoucerWithSystems));
            this.ucToolbar = new ucToolbarProperty();
            this.ucGridJanus = new ucGridJanusProperty();
            this.TableLayout = new TableLayoutPanel();
            this.ucOrganization1 = new ucOrganizationProperty();
            this.ucCheckedListBox1 = new ucCheckedListBox();
            this.ucTarikhAzEla = new ucTarikhAzElaProperty();
            this.ucFinance_Cycle1 = new ucFinance_CycleProperty();
            this.TableLayout.SuspendLayout();
            this.SuspendLayout();
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 688);
            this.ucToolbar.Margin = new Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(1023, 34);
            this.ucToolbar.TabIndex = 42;
            this.ucGridJanus.Changed = false;
            this.TableLayout.SetColumnSpan(this.ucGridJanus, 3);
            this.ucGridJanus.DataSource = null;
            this.ucGridJanus.Dock = DockStyle.Fill;
            this.ucGridJanus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridJanus.Location = new System.Drawing.Point(4, 149);
            this.ucGridJanus.Margin = new Padding(4, 3, 4, 3);
            this.ucGridJanus.Name = "ucGridJanus";
            this.ucGridJanus.NextControlForSendingFocuse = null;
            this.ucGridJanus.PrintSettings = null;
            this.ucGridJanus.RightToLeft = RightToLeft.Yes;
            this.ucGridJanus.ShowColumnHeader = true;
            this.ucGridJanus.ShowFilterBar = true;
            this.ucGridJanus.ShowGroupBox = true;
            this.ucGridJanus.ShowGroupTotal = true;
            this.ucGridJanus.ShowLblSelectAll = false;
            this.ucGridJanus.ShowRowHeader = true;
            this.ucGridJanus.ShowToolBar = true;
            this.ucGridJanus.ShowTotalRow = true;
            this.ucGridJanus.Size = new System.Drawing.Size(1015, 536);
            this.ucGridJanus.TabIndex = 43;
            this.TableLayout.ColumnCount = 3;
            this.TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 450F));
            this.TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.TableLayout.Controls.Add(this.ucOrganization1, 0, 1);
            this.TableLayout.Controls.Add(this.ucCheckedListBox1, 2, 0);
            this.TableLayout.Controls.Add(this.ucTarikhAzEla, 0, 2);
            this.TableLayout.Controls.Add(this.ucFinance_Cycle1, 0, 0);
            this.TableLayout.Controls.Add(this.ucGridJanus, 0, 4);
            this.TableLayout.Dock = DockStyle.Fill;
            this.TableLayout.Location = new System.Drawing.Point(0, 0);
            this.TableLayout.Name = "TableLayout";
            this.TableLayout.RowCount = 5;
            this.TableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.TableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.TableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.TableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.TableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TableLayout.Size = new System.Drawing.Size(1023, 688);
            this.TableLayout.TabIndex = 44;
            this.ucOrganization1.AddBlankRow = false;
            this.ucOrganization1.Changed = false;
            this.ucOrganization1.Dock = DockStyle.Fill;
            this.ucOrganization1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization1.LableText = "Organization";
            this.ucOrganization1.Location = new System.Drawing.Point(577, 35);
            this.ucOrganization1.lstColumnsSize = new int[] {
        100};
            this.ucOrganization1.Margin = new Padding(4, 3, 4, 3);
            this.ucOrganization1.Name = "ucOrganization1";
            this.ucOrganization1.RightToLeft = RightToLeft.Yes;
            this.ucOrganization1.SelectedOrganization = null;
            this.ucOrganization1.SelectedValue = null;
            this.ucOrganization1.Size = new System.Drawing.Size(442, 26);
            this.ucOrganization1.TabIndex = 49;
            this.ucOrganization1.SelectedIndexChanged += new ucOrganizationProperty.delSelectedIndexChanged(ucOrganization1_SelectedIndexChanged);
            this.ucCheckedListBox1.Changed = false;
            this.ucCheckedListBox1.CheckedItemsInt = (List<int>)resources.GetObject("ucCheckedListBox1.CheckedItemsInt");
            this.ucCheckedListBox1.CheckedItemsString = "";
            this.ucCheckedListBox1.Dock = DockStyle.Fill;
            this.ucCheckedListBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCheckedListBox1.Location = new System.Drawing.Point(0, 0);
            this.ucCheckedListBox1.Margin = new Padding(0);
            this.ucCheckedListBox1.Name = "ucCheckedListBox1";
            this.ucCheckedListBox1.RightToLeft = RightToLeft.Yes;
            this.TableLayout.SetRowSpan(this.ucCheckedListBox1, 4);
            this.ucCheckedListBox1.Size = new System.Drawing.Size(200, 146);
            this.ucCheckedListBox1.TabIndex = 48;
            this.ucCheckedListBox1.Title = "CheckBox";
            this.ucTarikhAzEla.Changed = false;
            this.ucTarikhAzEla.ChkChecked = false;
            this.ucTarikhAzEla.ChkText = "فیکس";
            this.ucTarikhAzEla.Dock = DockStyle.Fill;
            this.ucTarikhAzEla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhAzEla.Location = new System.Drawing.Point(576, 67);
            this.ucTarikhAzEla.lstColumnsSize = new int[] {
        60,
        40,
        140,
        40,
        140};
            this.ucTarikhAzEla.Name = "ucTarikhAzEla";
            this.ucTarikhAzEla.RightToLeft = RightToLeft.Yes;
            this.ucTarikhAzEla.Size = new System.Drawing.Size(444, 26);
            this.ucTarikhAzEla.TabIndex = 46;
            this.ucFinance_Cycle1.AddBlankRow = false;
            this.ucFinance_Cycle1.Changed = false;
            this.ucFinance_Cycle1.DisplayMember = "";
            this.ucFinance_Cycle1.Dock = DockStyle.Fill;
            this.ucFinance_Cycle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_Cycle1.LableText = "Finance_Cycle";
            this.ucFinance_Cycle1.Location = new System.Drawing.Point(577, 3);
            this.ucFinance_Cycle1.lstColumnsSize = new int[] {
        100};
            this.ucFinance_Cycle1.Margin = new Padding(4, 3, 4, 3);
            this.ucFinance_Cycle1.Name = "ucFinance_Cycle1";
            this.ucFinance_Cycle1.RightToLeft = RightToLeft.Yes;
            this.ucFinance_Cycle1.SelectedValue = null;
            this.ucFinance_Cycle1.SelectedYear = null;
            this.ucFinance_Cycle1.Size = new System.Drawing.Size(442, 26);
            this.ucFinance_Cycle1.TabIndex = 45;
            this.ucFinance_Cycle1.SelectedIndexChanged += new ucFinance_CycleProperty.delSelectedIndexChanged(ucFinance_Cycle1_SelectedIndexChanged);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1023, 722);
            this.Controls.Add(this.TableLayout);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmCompareVoucerWithSystems";
            this.Text = "مشاهده سند حسابداری";
            this.Load += new EventHandler(frmBaseView_Load);
            this.Shown += new EventHandler(frmView_Shown);
            this.KeyDown += new KeyEventHandler(frmView_KeyDown);
            this.TableLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
