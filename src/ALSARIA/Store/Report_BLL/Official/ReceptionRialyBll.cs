/*
 * Builds the column layout for a receipt report grid and fetches its rows through a data-access
 * object that the constructor creates once. InitGrid returns fourteen fixed column definitions:
 * one is editable and has a special column type, two are marked for totals, and all get the same
 * width. GetListView replaces null filter lists with empty ones, then hands every argument and the
 * caller's data context to the data-access layer, returning its rows as they come. The two methods
 * share no state beyond that data-access object and can be called in any order.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;

namespace ALSARIA.Store.Report_BLL.Official
{
    // summary
    // Business logic for the rial receipt report list.
    // /summary
    public class ReceptionRialyBll : ALSARIA.Entity.BLL
    {
        /// <summary>
        /// Holds the only per-instance state; it is assigned in the constructor and reused by every
        /// GetListView call, so it is never null after construction.
        /// </summary>
        private ALSARIA.Store.Report_BLL.Dal.Official.ReceptionRialyDal receptionRialyDal;

        // summary
        // Creates an instance of the ReceptionRialyBll class for the given user.
        // /summary
        // param name="currentUser"
        public ReceptionRialyBll(ALSARIA.Entity.CurrentUserView currentUser)
            : base(currentUser)
        {
            // The data-access object is created here, after the base constructor has received the
            // current user, so each business object keeps one data-access instance for its whole
            // lifetime.
            receptionRialyDal = new ALSARIA.Store.Report_BLL.Dal.Official.ReceptionRialyDal();

        }

        // summary
        // Builds the column definitions of the report grid.
        // /summary
        // returns
        // The list of grid columns.
        // /returns
        public List<ALSARIA.EntityView.IntializeGrid> InitGrid()
        {
            // Columns are appended in a fixed sequence, and since a List keeps insertion order,
            // the returned list holds them in exactly the order they are added here.
            List<ALSARIA.EntityView.IntializeGrid> lstGrid = new List<ALSARIA.EntityView.IntializeGrid>();
            // Only this first column is editable and has the MoradOmumi column type; every other
            // column leaves those properties at their defaults.
            lstGrid.Add(new ALSARIA.EntityView.IntializeGrid()
            {
                NameEnglishCol = ResourceStrings.StoreReportStrings.Get(8416),
                NameFarsiCol = ResourceStrings.StoreReportStrings.Get(8436),
                CanEdit = true,
                ColumnType = ALSARIA.Enums.JanusColumnType.MoradOmumi
            });
            lstGrid.Add(new ALSARIA.EntityView.IntializeGrid()
            {
                NameEnglishCol = ResourceStrings.StoreReportStrings.Get(8452),
                NameFarsiCol = ResourceStrings.StoreReportStrings.Get(8486)
            });
            lstGrid.Add(new ALSARIA.EntityView.IntializeGrid()
            {
                NameEnglishCol = ResourceStrings.StoreReportStrings.Get(8500),
                NameFarsiCol = ResourceStrings.StoreReportStrings.Get(9900)
            });
            lstGrid.Add(new ALSARIA.EntityView.IntializeGrid()
            {
                NameEnglishCol = ResourceStrings.StoreReportStrings.Get(8544),
                NameFarsiCol = ResourceStrings.StoreReportStrings.Get(9924)
            });
            lstGrid.Add(new ALSARIA.EntityView.IntializeGrid()
            {
                NameEnglishCol = ResourceStrings.StoreReportStrings.Get(8592),
                NameFarsiCol = ResourceStrings.StoreReportStrings.Get(9948),
            });
            lstGrid.Add(new ALSARIA.EntityView.IntializeGrid()
            {
                NameEnglishCol = ResourceStrings.StoreReportStrings.Get(8652),
                NameFarsiCol = ResourceStrings.StoreReportStrings.Get(8672)
            });
            lstGrid.Add(new ALSARIA.EntityView.IntializeGrid()
            {
                NameEnglishCol = ResourceStrings.StoreReportStrings.Get(8690),
                NameFarsiCol = ResourceStrings.StoreReportStrings.Get(8712),
            });
            lstGrid.Add(new ALSARIA.EntityView.IntializeGrid()
            {
                NameEnglishCol = ResourceStrings.StoreReportStrings.Get(8736),
                NameFarsiCol = ResourceStrings.StoreReportStrings.Get(8768)
            });
            lstGrid.Add(new ALSARIA.EntityView.IntializeGrid()
            {
                NameEnglishCol = ResourceStrings.StoreReportStrings.Get(8780),
                NameFarsiCol = ResourceStrings.StoreReportStrings.Get(8826),
            });
            lstGrid.Add(new ALSARIA.EntityView.IntializeGrid()
            {
                NameEnglishCol = ResourceStrings.StoreReportStrings.Get(8844),
                NameFarsiCol = ResourceStrings.StoreReportStrings.Get(8864),
            });
            // This column and the next are the only ones with SumCol set, so they are the two
            // columns that request a total.
            lstGrid.Add(new ALSARIA.EntityView.IntializeGrid()
            {
                NameEnglishCol = ResourceStrings.StoreReportStrings.Get(8878),
                NameFarsiCol = ResourceStrings.StoreReportStrings.Get(8892),
                SumCol = true
            });
            lstGrid.Add(new ALSARIA.EntityView.IntializeGrid()
            {
                NameEnglishCol = ResourceStrings.StoreReportStrings.Get(8904),
                NameFarsiCol = ResourceStrings.StoreReportStrings.Get(8924),
                SumCol = true
            });
            lstGrid.Add(new ALSARIA.EntityView.IntializeGrid()
            {
                NameEnglishCol = ResourceStrings.StoreReportStrings.Get(8944),
                NameFarsiCol = ResourceStrings.StoreReportStrings.Get(8964),
            });
            lstGrid.Add(new ALSARIA.EntityView.IntializeGrid()
            {
                NameEnglishCol = ResourceStrings.StoreReportStrings.Get(8988),
                NameFarsiCol = ResourceStrings.StoreReportStrings.Get(9030),
            });
            // Width is set in one pass after all columns are built rather than in each
            // initializer; with fourteen columns at 100 each, the grid's columns add up to a width
            // of 1400.
            foreach (var item in lstGrid)
            {
                item.Width = 100;
            }

            // A new list is built on every call, so a caller can change the returned columns
            // without affecting later calls.
            return lstGrid;
        }

        // summary
        // Returns the rows of the rial receipt report for the given filters.
        // /summary
        // param name="fcId"
        // param name="lstProIdVahedMali"
        // param name="lstDomIdRestoration"
        // param name="codeAz"
        // param name="codeEla"
        // param name="lstSelectedCode"
        // param name="tarikhAz"
        // param name="tarikhEla"
        // param name="lstSelectedTarikh"
        // returns
        // The list of report rows.
        // /returns
        public List<ALSARIA.Store.Report_BLL.Models.Official.ReceptionRialyReportView> GetListView(int fcId, List<int> lstProIdVahedMali, List<int> lstProIdAnbar, int groupKalaAz, int groupKalaEla, List<int> lstProIdGroupKala, int Kal_CodeAz, int Kal_CodeEla, List<int> lstKal_Ids, List<int> lstDomIdRestoration, int codeAz, int codeEla, List<int> lstSelectedCode, int tarikhAz, int tarikhEla, List<int> lstSelectedTarikh, HesabdariDBDataContext db)
        {
            // Each of these checks swaps a null list for a new empty one, so the data layer
            // receives a list object rather than null for each checked filter.
            if (lstProIdVahedMali == null)
            {
                lstProIdVahedMali = new List<int>();
            }
            if (lstProIdAnbar == null)
            {
                lstProIdAnbar = new List<int>();
            }
            if (lstDomIdRestoration == null)
            {
                lstDomIdRestoration = new List<int>();
            }
            if (lstKal_Ids == null)
            {
                lstKal_Ids = new List<int>();
            }
            if (lstSelectedCode == null)
            {
                lstSelectedCode = new List<int>();
            }
            if (lstSelectedTarikh == null)
            {
                lstSelectedTarikh = new List<int>();
            }
            // The range bounds, fiscal year id and data context are passed on unchanged; this
            // method does no range checks of its own and returns the data layer's list as it is.
            return receptionRialyDal.GetListView(fcId, lstProIdVahedMali, lstProIdAnbar, groupKalaAz, groupKalaEla, lstProIdGroupKala, Kal_CodeAz, Kal_CodeEla, lstKal_Ids, lstDomIdRestoration, codeAz, codeEla, lstSelectedCode, tarikhAz, tarikhEla, lstSelectedTarikh, db);
        }
    }
}
