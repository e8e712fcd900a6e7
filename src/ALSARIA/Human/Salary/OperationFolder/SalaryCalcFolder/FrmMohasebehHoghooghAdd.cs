// The salary calculation of a month (محاسبه حقوق) that the payslip list (frmSalaryReceiptView) opens as
// FrmMohasebehHoghooghAdd() with SetFc_ID, SetOrg_ID and SetMonth, and no file holds: it lists the people with a
// prescription who have no payslip for the month (SalaryReceiptBll.GetListHoghooghHayeNowYekMah) and, on Save, records a
// payslip for each, its rows the formula rows of the person's prescription (as frmSalaryReceiptAdd writes them), through
// SalaryReceiptBll.Add in one transaction.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder
{
    public class FrmMohasebehHoghooghAdd : frmBaseNew
    {
        private readonly ucFinance_CycleProperty ucFinanceCycle = new ucFinance_CycleProperty { Dock = DockStyle.Fill };
        private readonly ucOrganizationProperty ucOrganization = new ucOrganizationProperty { Dock = DockStyle.Fill };
        private readonly sComboBox cmbMonth = new sComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        private readonly ucTafsiliProperty ucTafsiliSalaryCost = new ucTafsiliProperty { Dock = DockStyle.Fill };
        private readonly ucGridJanusProperty gridPeople = new ucGridJanusProperty { Dock = DockStyle.Fill };
        private readonly ucToolbarProperty ucToolbarProperty1 = new ucToolbarProperty { Dock = DockStyle.Bottom };

        /// <summary>
        /// The finance cycle and organisation rows span both columns. The month label and combo
        /// share one row. The cost account and the people grid each take a full row, and the
        /// toolbar docks at the bottom.
        /// </summary>
        public FrmMohasebehHoghooghAdd()
        {
            RightToLeft = RightToLeft.Yes;
            Width = 640;
            Height = 480;
            var tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            foreach (Control c in new Control[] { ucFinanceCycle, ucOrganization })
            {
                tbl.Controls.Add(c);
                tbl.SetColumnSpan(c, 2);
            }
            tbl.Controls.Add(new Label { Text = "ماه", AutoSize = true });
            tbl.Controls.Add(cmbMonth);
            tbl.Controls.Add(ucTafsiliSalaryCost);
            tbl.SetColumnSpan(ucTafsiliSalaryCost, 2);
            tbl.Controls.Add(gridPeople);
            tbl.SetColumnSpan(gridPeople, 2);
            Controls.Add(tbl);
            Controls.Add(ucToolbarProperty1);
            ucToolbarProperty1.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click },
                new ToolbarButton { Type = ButtonType.Refresh, Click = (s, e) => LoadPeople() },
                new ToolbarButton { Type = ButtonType.Close, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); } }
            }, true, "");
            // The grid columns are bound by nameof, so renaming a property of
            // HoghooghAshakhsNowView keeps the grid in step.
            gridPeople.Initialize(new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = nameof(HoghooghAshakhsNowView.CodeHesabTafsili), NameFarsiCol = "کد تفصیلی", Width = 100 },
                new IntializeGrid { NameEnglishCol = nameof(HoghooghAshakhsNowView.NameTafsili), NameFarsiCol = "نام", Width = 200 }
            });
            ucFinanceCycle.Initialize();
            ucOrganization.Initialize();
            using (var db = GetDb())
            {
                // DisplayMember and ValueMember are set before DataSource, so the combo shows each
                // domain Title and uses its ID as the value from the first bind.
                cmbMonth.DisplayMember = nameof(Domain.Title);
                cmbMonth.ValueMember = nameof(Domain.ID);
                cmbMonth.DataSource = new DomainBll(CurrentUser).GetByDom_ID(1096, db);
            }
            // The list is loaded on Load and not here. SetFc_ID, SetOrg_ID and SetMonth are called
            // after construction and before the form is shown, so the first list already uses
            // those filters. Refresh reloads the list after the user changes a filter.
            Load += (s, e) => LoadPeople();
        }

        public void SetFc_ID(int fcId)
        {
            ucFinanceCycle.SelectedValue = fcId;
        }

        public void SetOrg_ID(int orgId)
        {
            ucOrganization.SelectedValue = orgId;
        }

        public void SetMonth(int id)
        {
            cmbMonth.SelectedValue = id;
        }

        /// <summary>The people with a prescription and no payslip yet for the year, organisation and month chosen.</summary>
        private void LoadPeople()
        {
            using (var db = GetDb())
            {
                try
                {
                    // The last two filters are passed as 0 and an empty list.
                    gridPeople.DataSource = new SalaryReceiptBll(CurrentUser).GetListHoghooghHayeNowYekMah(Types.ToInt(ucFinanceCycle.SelectedValue),
                        Types.ToInt(ucOrganization.SelectedValue), Types.ToInt(cmbMonth.SelectedValue), 0, new List<long>(), db);
                }
                catch (Exception ex)
                {
                    // On failure the grid is emptied so rows from an earlier filter are not left
                    // on screen to be saved.
                    gridPeople.DataSource = new List<HoghooghAshakhsNowView>();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var people = gridPeople.GetDataRows<HoghooghAshakhsNowView>();
            // Both a salary cost account and at least one listed person are required before
            // anything is written.
            if (ucTafsiliSalaryCost.MyTafsili == null || people.Count == 0)
            {
                OkErrorMessage.ShowMessage("حساب تفصیلی هزینه حقوق و افراد را تعیین کنید");
                return;
            }
            var bll = new SalaryReceiptBll(CurrentUser);
            using (var db = GetDb())
            {
                var t = db.Database.BeginTransaction();
                try
                {
                    // The grid rows are saved as one batch. Each person gets one payslip for the
                    // chosen cycle, organisation and month, and all of them share the same salary
                    // cost account.
                    foreach (var person in people)
                    {
                        // The rows are the person's prescription details (matched on
                        // CodeGharardad) joined to their formulas and ordered by Priority. They
                        // use the same row and document type codes that frmSalaryReceiptAdd writes
                        // for formula rows. The query runs on the transaction's context and is
                        // listed with ToList before the SalaryReceiptItem objects are built in
                        // memory.
                        var receipt = new SalaryReceipt
                        {
                            FC_ID = Types.ToInt(ucFinanceCycle.SelectedValue),
                            Pro_ID_VahedMali = Types.ToInt(ucOrganization.SelectedValue),
                            Dom_ID_Month = Types.ToInt(cmbMonth.SelectedValue),
                            Dom_ID_RegisterType = (int)ALSARIA.Enums.SalaryReceiptRegisterType.Automatic,
                            Taf_ID = person.CodeTafsili,
                            Taf_ID_SalaryCost = ucTafsiliSalaryCost.MyTafsili.ID,
                            SalaryReceiptItems = (from d in db.PrescriptionDetails
                                                  join f in db.PrescriptionFormulas on d.PF_ID equals f.ID
                                                  where d.Pre_ID == person.CodeGharardad
                                                  orderby d.Priority
                                                  select new { f.ID, f.Title, d.Value }).ToList()
                                .Select(x => new SalaryReceiptItem { Description = x.Title, Dom_ID_RowType = 1610, Dom_ID_DocType = 1600, PF_ID = x.ID, Price = x.Value }).ToList()
                        };
                        // One failed Add rolls back the whole batch. With three people, if the
                        // second fails, the first payslip is undone too and none are saved. The
                        // form stays open showing the business layer's message.
                        if (!bll.Add(receipt, db))
                        {
                            t.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                            return;
                        }
                    }
                    // The commit is reached only after every person has been added.
                    t.Commit();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    t.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }
    }
}
