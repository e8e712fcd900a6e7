/*
 * Builds the customer score report: it gives the grid column layout and loads rows from
 * ScoreReportDal after the club activation check. Each row's Remind balance is computed in memory
 * as UpVote minus DownVote, because the returned rows are only completed here.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Trade.CustomerClub_BLL.Dal;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.Trade.CustomerClub_BLL
{
    public class ScoreReportBll:BLL
    {
        private ScoreReportDal _scoreReportDal;
        public ScoreReportBll(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser)
        {
            _scoreReportDal = new ScoreReportDal();
        }

        #region InitGrid
        public List<IntializeGrid> InitGrid()
        {
            var result = new List<IntializeGrid>();
            // Customer is the only editable column, and it is shown as an autocomplete combo.
            result.Add(new IntializeGrid { NameEnglishCol = "Cus_Name", NameFarsiCol = "مشتری", CanEdit = true, ColumnType = ALSARIA.Enums.JanusColumnType.AutocompleteGridComboColumn});
            result.Add(new IntializeGrid { NameEnglishCol = "NameScore", NameFarsiCol = "نام وزن امتیاز" });
            result.Add(new IntializeGrid { NameEnglishCol = "ScoreWeight", NameFarsiCol = "وزن امتیاز" });
            // Remind and UpVote get column totals; DownVote is formatted to two decimals but is
            // not summed.
            result.Add(new IntializeGrid { NameEnglishCol = "Remind", NameFarsiCol = "یادآور عدد مثبت یا منفی", SumCol=true });
            result.Add(new IntializeGrid { NameEnglishCol = "UpVote", NameFarsiCol = "مثبت", SumCol=true});
            result.Add(new IntializeGrid { NameEnglishCol = "DownVote", NameFarsiCol = "منفی", ColumnFormat="n2"});

            foreach (var item in result)
            {
                item.Width = 100;
            }
            return result;
        }
        #endregion

        public List<ScoreReportView> GetAllView(HesabdariDBDataContext db)
        {
            // The activation check comes before the data load, so the report is only read after
            // it.
            new SystemActivationBll(CurrentUser).IsActiveCustomerClubSystem(db);
            var data = _scoreReportDal.GetAllView(db);

            foreach (var item in data)
            {
                // For example, UpVote 12 and DownVote 5 give Remind 7; the value is negative when
                // DownVote is larger.
                item.Remind = item.UpVote - item.DownVote;
            }

            return data;
        }
    }
}
