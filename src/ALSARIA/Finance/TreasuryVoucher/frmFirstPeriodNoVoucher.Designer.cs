using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.SanadHandler;
using ALSARIA.Finance.TreasuryVoucher_BLL;
using ALSARIA.Finance.TreasuryVoucher_BLL.Models;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Finance.TreasuryVoucher;

public class frmFirstPeriodNoVoucher : frmBaseView
{
    private bool vCorporate;
    private List<FirstPeriodNoVoucherModelView> vLstFirstPeriodVoucher;
    private System.ComponentModel.IContainer components = null;
    private ucToolbarProperty tlbMain;
    private TableLayoutPanel tableLayoutPanel1;
    private ucGridJanusProperty ucJanusGrid;
    private ucOrganizationProperty ucOrganization;
    private ucFinance_CycleProperty ucFC;
    private ucTarikhAzElaProperty ucTarikhAzEla;

    public frmFirstPeriodNoVoucher() : this(false)
    {

    }

    public frmFirstPeriodNoVoucher(bool isCorporate)
    {
        InitializeComponent();
        #region دکمه های نوار ابزار صفحه

        var lstToolbar = new List<ToolbarButton>();
        lstToolbar.Add(new ToolbarButton { Type = ButtonType.btnSearchMove, Click = SearchBill });
        lstToolbar.Add(new ToolbarButton { Type = ButtonType.btnSend, Click = (o, args) => { SendRow(); } });
        lstToolbar.Add(new ToolbarButton { Type = ButtonType.btnExit, Click = (o, args) => { DialogResult = DialogResult.Abort; Close(); } });
        tlbMain.Init(lstToolbar);

        #endregion

        ucFC.Initialize();
        ucOrganization.Initialize();

        var lstJanusColumn = new List<IntializeGrid>
        {
            new IntializeGrid
            {
                NameEnglishCol = Columns.HaveVoucher, NameFarsiCol = HTranslate.Translate(Columns.HaveVoucher), CanEdit = true, ColumnType = JanusColumnType.Check
            },
            new IntializeGrid
            {
                NameEnglishCol = Columns.Tafsili9Name, NameFarsiCol = HTranslate.Translate(Columns.Tafsili9Name)
            },
            new IntializeGrid
            {
                NameEnglishCol = Columns.StringTarikh, NameFarsiCol = HTranslate.Translate(Columns.StringTarikh)
            },
            new IntializeGrid
            {
                NameEnglishCol = Columns.ShomareHesabVam, NameFarsiCol = HTranslate.Translate(Columns.ShomareHesabVam)
            },
            new IntializeGrid
            {
                NameEnglishCol = Columns.ShomareMoshtari, NameFarsiCol = HTranslate.Translate(Columns.ShomareMoshtari)
            },
            new IntializeGrid
            {
                NameEnglishCol = Columns.ShomareNamayandegi, NameFarsiCol = HTranslate.Translate(Columns.ShomareNamayandegi)
            },
            new IntializeGrid
            {
                NameEnglishCol = Columns.Price, NameFarsiCol =HTranslate.Translate(Columns.Price), SumCol = true
            },
            new IntializeGrid
            {
                NameEnglishCol = Columns.ShomareHesabAvalVamieNaghdi, NameFarsiCol = HTranslate.Translate(Columns.ShomareHesabAvalVamieNaghdi)
            }
        };
        foreach (var item in lstJanusColumn)
        {
            item.Width = 100;
        }

        ucJanusGrid.Initialize(lstJanusColumn);
        ucJanusGrid.btnSelectAll.Click += ucJanusGrid_SelectAllClick;

        IsCorporate = isCorporate;
    }

    public bool IsCorporate
    {
        get => vCorporate;
        set
        {
            vCorporate = value;
            Text = HTranslate.Translate(TranslateConstants.Windows430) + (value ? HTranslate.Translate(Columns.CorporateOrganization) : HTranslate.Translate(Columns.Branch));
        }
    }
    private void ucJanusGrid_SelectAllClick(object? sender, EventArgs e)
    {
        if (ucJanusGrid.DataSource == null)
        {
        }
        else
        {
            var lstResult = ucJanusGrid.GetDataRows<FirstPeriodNoVoucherModelView>();
            foreach (FirstPeriodNoVoucherModelView row in lstResult)
            {
                row.Selected = ucJanusGrid.btnSelectAll.Checked;
            }

            ucJanusGrid.DataSource = vLstFirstPeriodVoucher.ToList();
        }
    }
    private void SearchBill(object? sender, EventArgs e)
    {
        SearchRow();
    }
    private void SearchRow()
    {
        if (!FormShown)
        {
            return;
        }

        if (ucFC.SelectedYear == null)
        {
            OkErrorMessage.ShowMessage(HTranslate.Translate(TranslateConstants.SelectFC));
            return;
        }
        if (ucOrganization.SelectedOrganization == null)
        {
            OkErrorMessage.ShowMessage(HTranslate.Translate(TranslateConstants.SelectOrganization));
            return;
        }


        int az = 0;
        int ela = 0;
        if (ucTarikhAzEla.chkMahdoodiat.Checked)
        {
            az = ucTarikhAzEla.dtTarikhAz.GetIntegerDate();
            ela = ucTarikhAzEla.dtTarikhEla.GetIntegerDate();
        }
        var bll = new FirstPeriodNoVoucherBll(UserStatic.CurrentUser);
        try
        {
            using var db = GetDb();
            vLstFirstPeriodVoucher = bll.GetAllNoAccount(IsCorporate, ucFC.SelectedYear.ID, ucOrganization.SelectedOrganization.ID, az, ela, db);
        }
        catch (Exception ex1)
        {
            OkErrorMessage.ShowMessage(ex1);
            vLstFirstPeriodVoucher = new List<FirstPeriodNoVoucherModelView>();
        }
        ucJanusGrid.DataSource = vLstFirstPeriodVoucher;
    }
    private void SendRow()
    {
        if (vLstFirstPeriodVoucher == null || !vLstFirstPeriodVoucher.Any())
        {
            OkErrorMessage.ShowMessage(Columns.DataIsEmpty);
        }
        else
        {
            var lstSelectedRow = vLstFirstPeriodVoucher.Where(a => a.Selected).ToList();
            if (!lstSelectedRow.Any())
            {
                OkErrorMessage.ShowMessage(Columns.NoRowIsSelected);
            }
            else
            {
                if (IsCorporate)
                {
                    using var frm = new frmSanadSettings(MarjaSanad.TasviyeAvvalDore, SanadPatternType.PartialAutomatic, NoeSanad.Normal, lstSelectedRow.Select(a => a.ID).ToList());

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        SearchRow();
                    }
                }
                else
                {
                    var vocuherData = new VocuherSettingParams
                    {
                        Marja = MarjaSanad.TasviyeAvvalDore,
                        PatternType = SanadPatternType.PartialAutomatic,
                        NoeSanad = NoeSanad.Normal,
                        OrgId = ucOrganization.SelectedValue.ToInt(),
                        FcId = ucFC.SelectedValue.ToInt(),
                        LstVocuherSettingInfo = new List<VocuherSettingInfo>()
                    };
                    foreach (var item in lstSelectedRow)
                    {
                        vocuherData.LstVocuherSettingInfo.Add(new VocuherSettingInfo { ID = item.ID, Tarikh = item.Tarikh });
                    }

                    using var frm = new frmVocuherSettings(vocuherData);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        SearchRow();
                    }

                }
            }

        }
    }
    private void frmNaghATaarikhPardakht_Load(object? sender, System.EventArgs e)
    {
        tlbMain.Button(ButtonType.btnSearchMove).PerformClick();
    }
    private void frmNaghATaarikhPardakht_KeyDown(object? sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }
    }
    private void ucFC_SelectedIndexChanged()
    {
        tlbMain.Button(ButtonType.btnSearchMove).PerformClick();
    }
    private void ucOrganization_SelectedIndexChanged()
    {
        tlbMain.Button(ButtonType.btnSearchMove).PerformClick();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        tlbMain = new ucToolbarProperty();
        tableLayoutPanel1 = new TableLayoutPanel();
        ucJanusGrid = new ucGridJanusProperty();
        ucOrganization = new ucOrganizationProperty();
        ucFC = new ucFinance_CycleProperty();
        ucTarikhAzEla = new ucTarikhAzElaProperty();
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // tlbMain
        // 
        tlbMain.Changed = false;
        tlbMain.Dock = DockStyle.Bottom;
        tlbMain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        tlbMain.Location = new System.Drawing.Point(0, 473);
        tlbMain.Margin = new Padding(0);
        tlbMain.Name = "tlbMain";
        tlbMain.RightToLeft = RightToLeft.Yes;
        tlbMain.Size = new System.Drawing.Size(827, 31);
        tlbMain.TabIndex = 39;
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 3;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 370F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.Controls.Add(ucJanusGrid, 0, 3);
        tableLayoutPanel1.Controls.Add(ucOrganization, 0, 1);
        tableLayoutPanel1.Controls.Add(ucFC, 0, 0);
        tableLayoutPanel1.Controls.Add(ucTarikhAzEla, 0, 2);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 4;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel1.Size = new System.Drawing.Size(827, 473);
        tableLayoutPanel1.TabIndex = 40;
        // 
        // ucJanusGrid
        // 
        ucJanusGrid.Changed = false;
        tableLayoutPanel1.SetColumnSpan(ucJanusGrid, 3);
        ucJanusGrid.DataSource = null;
        ucJanusGrid.Dock = DockStyle.Fill;
        ucJanusGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        ucJanusGrid.Location = new System.Drawing.Point(4, 99);
        ucJanusGrid.Margin = new Padding(4, 3, 4, 3);
        ucJanusGrid.Name = "ucJanusGrid";
        ucJanusGrid.NextControlForSendingFocuse = null;
        ucJanusGrid.PrintSettings = null;
        ucJanusGrid.RightToLeft = RightToLeft.Yes;
        ucJanusGrid.ShowColumnHeader = true;
        ucJanusGrid.ShowFilterBar = true;
        ucJanusGrid.ShowGroupBox = true;
        ucJanusGrid.ShowGroupTotal = true;
        ucJanusGrid.ShowLblSelectAll = true;
        ucJanusGrid.ShowRowHeader = true;
        ucJanusGrid.ShowToolBar = true;
        ucJanusGrid.ShowTotalRow = false;
        ucJanusGrid.Size = new System.Drawing.Size(819, 371);
        ucJanusGrid.TabIndex = 43;
        // 
        // ucOrganization
        // 
        ucOrganization.AddBlankRow = false;
        ucOrganization.Changed = false;
        tableLayoutPanel1.SetColumnSpan(ucOrganization, 2);
        ucOrganization.Dock = DockStyle.Fill;
        ucOrganization.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        ucOrganization.LableText = "Organization";
        ucOrganization.Location = new System.Drawing.Point(361, 35);
        ucOrganization.lstColumnsSize = new int[] { 100 };
        ucOrganization.Margin = new Padding(4, 3, 4, 3);
        ucOrganization.Name = "ucOrganization";
        ucOrganization.RightToLeft = RightToLeft.Yes;
        ucOrganization.SelectedOrganization = null;
        ucOrganization.SelectedValue = null;
        ucOrganization.Size = new System.Drawing.Size(462, 26);
        ucOrganization.TabIndex = 46;
        ucOrganization.SelectedIndexChanged += new ucOrganizationProperty.delSelectedIndexChanged(ucOrganization_SelectedIndexChanged);
        // 
        // ucFC
        // 
        ucFC.AddBlankRow = false;
        ucFC.Changed = false;
        tableLayoutPanel1.SetColumnSpan(ucFC, 2);
        ucFC.DisplayMember = "";
        ucFC.Dock = DockStyle.Fill;
        ucFC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        ucFC.LableText = "Financial cycle";
        ucFC.Location = new System.Drawing.Point(361, 3);
        ucFC.lstColumnsSize = new int[] { 100 };
        ucFC.Margin = new Padding(4, 3, 4, 3);
        ucFC.Name = "ucFC";
        ucFC.RightToLeft = RightToLeft.Yes;
        ucFC.SelectedValue = null;
        ucFC.SelectedYear = null;
        ucFC.Size = new System.Drawing.Size(462, 26);
        ucFC.TabIndex = 45;
        ucFC.SelectedIndexChanged += new ucFinance_CycleProperty.delSelectedIndexChanged(ucFC_SelectedIndexChanged);
        // 
        // ucTarikhAzEla
        // 
        ucTarikhAzEla.Changed = false;
        ucTarikhAzEla.ChkChecked = false;
        ucTarikhAzEla.ChkText = "Date";
        tableLayoutPanel1.SetColumnSpan(ucTarikhAzEla, 2);
        ucTarikhAzEla.Dock = DockStyle.Fill;
        ucTarikhAzEla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        ucTarikhAzEla.Location = new System.Drawing.Point(360, 67);
        ucTarikhAzEla.lstColumnsSize = new int[] { 100, 40, 140, 40, 140 };
        ucTarikhAzEla.Name = "ucTarikhAzEla";
        ucTarikhAzEla.RightToLeft = RightToLeft.Yes;
        ucTarikhAzEla.Size = new System.Drawing.Size(464, 26);
        ucTarikhAzEla.TabIndex = 54;
        // 
        // frmFirstPeriodNoVoucher
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(827, 504);
        Controls.Add(tableLayoutPanel1);
        Controls.Add(tlbMain);
        Name = "frmFirstPeriodNoVoucher";
        Text = "First period without voucher";
        Shown += new EventHandler(frmNaghATaarikhPardakht_Load);
        KeyDown += new KeyEventHandler(frmNaghATaarikhPardakht_KeyDown);
        tableLayoutPanel1.ResumeLayout(false);
        ResumeLayout(false);
    }

}
