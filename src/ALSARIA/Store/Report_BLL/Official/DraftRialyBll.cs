/*
 * Defines the grid columns of the draft value report and fetches its rows from the Official draft
 * data layer. InitGrid returns a new column list on every call. GetListView replaces null filter
 * lists with empty ones, then passes every argument on to the data layer in the same order.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Store.Base_BLL;
using ALSARIA.Store.Report_BLL.Dal.Official;
using ALSARIA.Store.Report_BLL.Models;
using ALSARIA.Store.Report_BLL.Models.Official;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using System.Collections.Generic;

namespace ALSARIA.Store.Report_BLL.Official
{
    public class DraftRialyBll : BLL
    {
        private DraftRialyDal dal;

        public DraftRialyBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new DraftRialyDal();

        }

        /// <summary>
        /// Only the first column is editable and has an explicit column type. Mojoodi and Mablagh
        /// are the only columns flagged with SumCol.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> listCol = new List<IntializeGrid>();

            listCol.Add(new IntializeGrid() { NameEnglishCol = "Fol_Borcكد گروه سند", NameFarsiCol = "Fol_Borcگروه سند", CanEdit = true, ColumnType= JanusColumnType.TextBoxColumn_123 });
            listCol.Add(new IntializeGrid() { NameEnglishCol = "Fol_Dat_Persiankهر سند  Decription", NameFarsiCol = "Fol_Dat_Persianشرح اسناد ريز  " });

            listCol.Add(new IntializeGrid() { NameEnglishCol = "Fol_CBed", NameFarsiCol = "بدهکار" });
            listCol.Add(new IntializeGrid() { NameEnglishCol = "Fol_CBes", NameFarsiCol = "بستانکار" });
            listCol.Add(new IntializeGrid() { NameEnglishCol = "Taf_Code", NameFarsiCol = "تفصیل اشخاص" });
            listCol.Add(new IntializeGrid() { NameEnglishCol = "Taf_Blnc_Debt", NameFarsiCol = "تفصیلی مانده حسابها" });

            listCol.Add(new IntializeGrid() { NameEnglishCol = "Anb_Name", NameFarsiCol = "انبار" });
            listCol.Add(new IntializeGrid() { NameEnglishCol = "Dom_Code_Restoration", NameFarsiCol = "طبقه   " });
            listCol.Add(new IntializeGrid() { NameEnglishCol = "Dom_Name_Restoration", NameFarsiCol = "طبقه   " });
            listCol.Add(new IntializeGrid() { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا  " });
            listCol.Add(new IntializeGrid() { NameEnglishCol = "Kal_Name", NameFarsiCol = "نام کالا   " });

            listCol.Add(new IntializeGrid() { NameEnglishCol = "Mojoodi", NameFarsiCol = "مانده  ", SumCol=true});
            listCol.Add(new IntializeGrid() { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ  ", SumCol = true });
            listCol.Add(new IntializeGrid() { NameEnglishCol = "PMD_Is_Entry", NameFarsiCol = "وضعیت مذاکره " });
            listCol.Add(new IntializeGrid() { NameEnglishCol = "Fol_Adjustment", NameFarsiCol = "تعدیل   " });

            // Every column is set to width 100 after being added, which overrides any width set in
            // the initializers above.
            foreach (var item in listCol)
            {
                item.Width = 100;
            }

            return listCol;

        }

        /// <summary>
        /// Filters arrive as from/to ranges plus lists of selected ids, and the data layer receives
        /// exactly these arguments.
        /// </summary>
        public List<DraftRialyReportView> GetListView(int fcId, List<int> lstProIdVahedMali, List<int> lstProIdAnbar, int groupKalaAz, int groupKalaEla, List<int> lstProIdGroupKala, int Kal_CodeAz, int Kal_CodeEla, List<int> lstKal_Ids, List<int> lstDomIdRestoration, int codeAz, int codeEla, List<int> lstSelectedCode, int tarikhAz, int tarikhEla, List<int> lstSelectedTarikh, HesabdariDBDataContext db)
        {

            // Null lists become empty so the data layer always gets a collection.
            // lstProIdGroupKala is not handled here and reaches the data layer as given.
            if (lstProIdVahedMali == null)
                lstProIdVahedMali = new List<int>();

            if (lstProIdAnbar == null)
                lstProIdAnbar = new List<int>();

            if (lstDomIdRestoration == null)
                lstDomIdRestoration = new List<int>();

            if (lstKal_Ids == null)
                lstKal_Ids = new List<int>();

            if (lstSelectedCode == null)
                lstSelectedCode = new List<int>();

            if (lstSelectedTarikh == null)
                lstSelectedTarikh = new List<int>();

            return dal.GetListView(fcId, lstProIdVahedMali, lstProIdAnbar, groupKalaAz, groupKalaEla, lstProIdGroupKala, Kal_CodeAz, Kal_CodeEla, lstKal_Ids, lstDomIdRestoration, codeAz, codeEla, lstSelectedCode, tarikhAz, tarikhEla, lstSelectedTarikh, db);
        }
    }
}
