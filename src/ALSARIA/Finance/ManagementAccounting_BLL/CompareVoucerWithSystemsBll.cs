/*
 * Supplies the layout and data for a grid that compares voucher rows with system rows.
 * InitGridGroup defines three column bands, and InitGrid defines the columns. Each column is tied
 * to a band by matching its ColumnSetName to a band's Name, so renaming a band means renaming
 * every column that points to it. GetListView normalizes the date range and the tafsili type list,
 * then passes them with the caller's open connection to the VoucherComparisonQuery created in the
 * constructor.
 */
using System.Collections.Generic;
using ALSARIA.Entity;

using ALSARIA.Enums;
using System.Reflection.Emit;
using ALSARIA.EntityView;
using System.Data.SqlClient;
using Dapper;

using ALSARIA.Entity;
using System.Linq.Expressions;
using System.Data.Common;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;
using VoucherComparison;

namespace ALSARIA.Finance.ManagementAccounting_BLL
{
    public class CompareVoucerWithSystemsBll : ALSARIA.Entity.BLL
    {
        /// <summary>
        /// Query object created once per instance and used by GetListView for every fetch.
        /// </summary>
        VoucherComparisonQuery daCompare;

        public CompareVoucerWithSystemsBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            daCompare = new VoucherComparisonQuery();
        }
     
        /// <summary>
        /// Returns the three column bands with Priority 1 to 3. The first band has an empty
        /// ColorHex, the second a light blue hex value, and the third sets no color and has an
        /// empty caption.
        /// </summary>
        public List<IntializeColumnSetGrid> InitGridGroup()
        {
            List<IntializeColumnSetGrid> lstResult = new List<IntializeColumnSetGrid>();

            
            lstResult.Add(new IntializeColumnSetGrid
            {
                Name = "ctlGrdMain_CompareVoucerWithSystemsView",
                Caption = "سند",
                Priority = 1,
                ColorHex = "",

            });
            // Every column whose name starts with S_ is assigned to this band through its
            // ColumnSetName.
            lstResult.Add(new IntializeColumnSetGrid
            {
                Name = "ctlGrdMain_CompareVoucerWithSystemsView_System",
                Caption = "سیستم",
                Priority = 2,
                ColorHex = "AADDFF"

            });


            lstResult.Add(new IntializeColumnSetGrid
            {
                Name = "ctlGrdMain_CompareVoucerWithSystemsView_Additional",
                Caption = "",
                Priority = 3
            });

            return lstResult;
        }
        /// <summary>
        /// Columns prefixed with S_ mirror the unprefixed voucher columns and sit in the second
        /// band, while Description and Diff go in the third band. DA_Date and S_DA_Date use the
        /// Date format, and Diff is shown as a text column.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> lstResult = new List<IntializeGrid>
            {
                new IntializeGrid
                {
                    NameEnglishCol = "FollowCode",
                    NameFarsiCol = "کد پیگیری",                
                    ColumnSetName = "ctlGrdMain_CompareVoucerWithSystemsView"
                    
                },
                
                new IntializeGrid
                {
                    NameEnglishCol = "Order",
                    NameFarsiCol = "شماره سفارش",
                    
                    ColumnSetName = "ctlGrdMain_CompareVoucerWithSystemsView"
                },
                new IntializeGrid
                {
                    NameEnglishCol = "VE_Number",
                    NameFarsiCol = "شماره سند",
                    SumCol=true,
                    
                    ColumnSetName = "ctlGrdMain_CompareVoucerWithSystemsView"
                },
                new IntializeGrid
                {
                    NameEnglishCol = "Vi_Number",
                    NameFarsiCol = "شماره سطر",
                    SumCol=true,
                    
                    ColumnSetName = "ctlGrdMain_CompareVoucerWithSystemsView"
                },
                new IntializeGrid
                {
                    NameEnglishCol = "DA_Date",
                    NameFarsiCol = "تاریخ",
                    SumCol=true,
                    
                    ColumnSetName = "ctlGrdMain_CompareVoucerWithSystemsView",
                    ColumnFormat="Date"
                },
                new IntializeGrid
                {
                    NameEnglishCol = "S_FollowCode",
                    NameFarsiCol = "کد پیگیری",                
                    ColumnSetName = "ctlGrdMain_CompareVoucerWithSystemsView_System"
                    
                },
                
                new IntializeGrid
                {
                    NameEnglishCol = "S_Order",
                    NameFarsiCol = "شماره سفارش",
                    
                    ColumnSetName = "ctlGrdMain_CompareVoucerWithSystemsView_System"
                },
                new IntializeGrid
                {
                    NameEnglishCol = "S_VE_Number",
                    NameFarsiCol = "شماره سند",
                    SumCol=true,
                    
                    ColumnSetName = "ctlGrdMain_CompareVoucerWithSystemsView_System"
                },
                new IntializeGrid
                {
                    NameEnglishCol = "S_Vi_Number",
                    NameFarsiCol = "شماره سطر",
                    SumCol=true,
                    
                    ColumnSetName = "ctlGrdMain_CompareVoucerWithSystemsView_System"
                },
                new IntializeGrid
                {
                    NameEnglishCol = "S_DA_Date",
                    NameFarsiCol = "تاریخ",
                    SumCol=true,
                    
                    ColumnSetName = "ctlGrdMain_CompareVoucerWithSystemsView_System",
                    ColumnFormat="Date"
                },                  
                new IntializeGrid
                {
                    NameEnglishCol = "Description",
                    NameFarsiCol = "توضیحات",                
                    ColumnSetName = "ctlGrdMain_CompareVoucerWithSystemsView_Additional"
                    
                },
                new IntializeGrid
                {
                    NameEnglishCol = "Diff",
                    NameFarsiCol = "تفاوت",
                    
                    ColumnSetName = "ctlGrdMain_CompareVoucerWithSystemsView_Additional" ,
                    ColumnType = JanusColumnType.Text
                },
                
                };

            // Every column gets the same width of 100 once the list is built, replacing any width
            // set in the initializers.
            foreach (IntializeGrid g in lstResult)
            {
                g.Width = 100;
            }
            return lstResult;
        }

       

        /// <summary>
        /// Dates are passed as integers. A non-positive start becomes 0 and a non-positive end
        /// becomes 20000000, so a call with sDate -1 and eDate 0 queries from 0 to 20000000. A
        /// missing bound therefore widens the range rather than filtering everything out. The
        /// connection is passed through unchanged and is not opened or closed here.
        /// </summary>
        public List<CompareVoucerWithSystemsView> GetListView(int fcId, int orgId, int sDate, int eDate,  List<int> lstTafsiliTypesId, SqlConnection cnn)
        {
            if (sDate <= 0)
                sDate = 0;
            if (eDate <= 0)
                eDate = 20000000;
            // A null list is replaced with an empty one, so the query always receives a list.
            if (lstTafsiliTypesId == null)
                lstTafsiliTypesId = new List<int>();
            List<CompareVoucerWithSystemsView> lstResult = daCompare.GetVoucherComparisons(fcId, orgId, sDate, eDate,   lstTafsiliTypesId, cnn);

            return lstResult;
        }
    }





}
