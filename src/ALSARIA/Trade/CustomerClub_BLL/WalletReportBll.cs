/*
 * Wallet report logic. It defines the report grid's columns and loads rows from WalletReportDal,
 * filling in the computed Remind value on each row. GetAllView checks that the customer club
 * system is active before reading. GetWalletPrice forwards its arguments straight to the data
 * layer.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL.Dal;

namespace ALSARIA.Trade.CustomerClub_BLL {
    public class WalletReportBll : BLL {
        WalletReportDal WalletReportDal;
        public WalletReportBll(CurrentUserView currentUser) : base(currentUser) {
            WalletReportDal = new WalletReportDal();
        }

        /// <summary>
        /// مقداردهی ستونهای گرید
        /// </summary>
        /// <returns></returns>
        public List<EntityView.IntializeGrid> InitGrid() {
            List<EntityView.IntializeGrid> Columns = new List<EntityView.IntializeGrid>();
            // Only the Taf_Code column is editable, and it is typed as a Tafsilis column.
            Columns.Add(new EntityView.IntializeGrid { NameEnglishCol = nameof(Models.WalletReportView.Taf_Code), NameFarsiCol = Str.Code, CanEdit = true, ColumnType = ALSARIA.Enums.JanusColumnType.Tafsilis });
            Columns.Add(new EntityView.IntializeGrid { NameEnglishCol = nameof(Models.WalletReportView.Taf_Title), NameFarsiCol = Str.Title });
            Columns.Add(new EntityView.IntializeGrid { NameEnglishCol = "TafsiliGeneralCode", NameFarsiCol = Framework.Str.MeliCode });
            // UpVote and DownVote are summed in the grid footer.
            Columns.Add(new EntityView.IntializeGrid { NameEnglishCol = nameof(Models.WalletReportView.UpVote), NameFarsiCol = Str.UpVote, SumCol = true });
            Columns.Add(new EntityView.IntializeGrid { NameEnglishCol = nameof(Models.WalletReportView.DownVote), NameFarsiCol = Str.DownVote, SumCol = true });
            // Remind is shown with the Persian decimal number placeholder format.
            Columns.Add(new EntityView.IntializeGrid { NameEnglishCol = nameof(Models.WalletReportView.Remind), NameFarsiCol = Str.Mande, ColumnFormat = FarsiLibrary.Win.Globalization.NumberFormatInfo.PersianDecimalNumbersPlaceholder });
            foreach (EntityView.IntializeGrid column in Columns)
                column.Width = 100;
            return Columns;
        }

        public List<Models.WalletReportView> GetAllView(HesabdariDBDataContext db) {
            new Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveCustomerClubSystem(db);
            // This local variable hides the inherited res message field, so no message is set
            // here.
            List<Models.WalletReportView> res = WalletReportDal.GetAllView(db);
            // Remind overwrites whatever the data layer returned. For example, UpVote 500 and
            // DownVote 120 give 380, and the result goes negative when DownVote is larger.
            foreach (Models.WalletReportView item in res)
                item.Remind = item.UpVote - item.DownVote;
            return res;
        }


        public decimal GetWalletPrice(long tafId, int barIdExpect, HesabdariDBDataContext db) {
            // No activation check is made here, unlike GetAllView.
            return WalletReportDal.GetWalletPrice(tafId, barIdExpect, db);
        }
    }
}
