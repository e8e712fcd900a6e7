/*
 * Shows one salary record's prescription items as a read-only grid of title and amount pairs. The
 * constructor sets up the grid columns and an exit button, and stores the record id. On Load,
 * RefreshDG fetches the items through SalaryReceiptBll inside a database context and binds them.
 * Escape or the exit button closes with Cancel, and FormClosed drops the list and the grid
 * binding.
 */
using ALSARIA.EntityView;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.UserControls;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Janus.Windows.GridEX;


namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder
{
    public partial class FrmMohasebehHoghooghPrescriptionDetail : frmBaseNew
    {

        List<KeyValue> _lstSalaryDetailTypes;
        private int _id;

        public FrmMohasebehHoghooghPrescriptionDetail(int id)
        {
            InitializeComponent();

            // Key holds the item title and Value the amount; SumCol makes the total row add up the
            // amounts.
            var initColsGrid = new List<IntializeGrid>()
            {
                new IntializeGrid(){NameEnglishCol = nameof(KeyValue.Key),NameFarsiCol = "عنوان کسر"  },
                new IntializeGrid(){NameEnglishCol = nameof(KeyValue.Value),NameFarsiCol = "مبلغ",SumCol = true},
            };

            foreach (var item in initColsGrid)
            {
                item.Width = 100;
            }

            UcgrdPreivewData.Initialize(initColsGrid);
            UcgrdPreivewData.DG.DoubleClick += UcgrdPreivewData_DoubleClick;

            var tlbList = new List<ToolbarButton>
            {
                new ToolbarButton() {Type = ButtonType.Exit, Click = btnExit_Click}
            };
            ucToolbarProperty1.Init(tlbList, true, "");


            // The id is only read in RefreshDG, which first runs from Load, so it is set before
            // any fetch.
            _id = id;
        }

        public void RefreshDG()
        {
            using (var db = GetDb())
            {
                try
                {
                    var bl = new SalaryReceiptBll(CurrentUser);
                    // If this throws, the error is shown and the field keeps its earlier value,
                    // which is null on first load.
                    _lstSalaryDetailTypes = bl.GetSalaryReceiptPrescriptionItems(_id,db);
                }
                catch (Exception e1)
                {
                    OkErrorMessage.ShowMessage(e1);
                }

            }

            // Falls back to an empty list so the grid binds to zero rows instead of null.
            if (_lstSalaryDetailTypes == null)
            {
                _lstSalaryDetailTypes = new List<KeyValue>();
            }

            // ToList binds a copy, so the grid does not share the field's list instance.
            UcgrdPreivewData.DataSource = _lstSalaryDetailTypes.ToList();
        }

        #region UI

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        private void frmManageWorkLoad_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();

        }

        public override void CheckMahdoodiat()
        {
        }

        private void FrmMohasebehHoghooghPrescriptionDetail_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void UcgrdPreivewData_DoubleClick(object sender, EventArgs e)
        {

        }

        private void FrmMohasebehHoghooghPrescriptionDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            _lstSalaryDetailTypes = null;

            UcgrdPreivewData.DataSource = null;

            // Passing true makes GetTotalMemory force a full collection before returning; the
            // returned count is discarded.
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

       
    }
}
