// Written for ALSARIA from its caller (frmContractView's history button): the history rows of one contract
// (start, extensions, increases, finish) as ContractHistoryBll lists them.
using System;
using System.Collections.Generic;
using ALSARIA.Company_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.Trade.Contractor_BLL;

namespace ALSARIA.Trade.Contractor.RreportFolder
{
    public partial class frmContractHistory : frmBaseView
    {
        /// <summary>
        /// The contract whose history is shown; it is set once in the constructor and read on every
        /// refresh.
        /// </summary>
        private readonly int _conId;

        public frmContractHistory(int contractId)
        {
            InitializeComponent();
            _conId = contractId;
            // The mask 0000/00/00 splits Tarikh's number into three groups with slashes between
            // them.
            gG.Initialize(new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ", ColumnFormat = "0000/00/00", Width = 100 },
                new IntializeGrid { NameEnglishCol = "Dom_Title_ActionType", NameFarsiCol = "عملیات", Width = 120 },
                new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "توضیحات", Width = 200 },
                new IntializeGrid { NameEnglishCol = "Creator_Name", NameFarsiCol = "ثبت کننده", Width = 100 },
                new IntializeGrid { NameEnglishCol = "CreateDateTime", NameFarsiCol = "زمان ثبت", Width = 120 },
            });
            // Rows are read on Load, after the constructor has set _conId.
            Load += (s, e) => RefreshDG();
        }

        public override void RefreshDG()
        {
            // Stays null if the read throws, and that null is what clears the grid below.
            List<ContractHistoryView> list = null;
            try
            {
                using (var db = GetDb())
                    list = new ContractHistoryBll(UserStatic.CurrentUser).GetAllView(_conId, db);
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
            // A failed read shows an empty grid; no earlier list is kept as frmContractItemView
            // keeps one.
            gG.DataSource = list ?? new List<ContractHistoryView>();
        }
    }
}
