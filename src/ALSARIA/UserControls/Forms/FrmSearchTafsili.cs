// Written for ALSARIA from its caller (ucTafsiliProperty): the search list of the detail accounts
// (Tafsili) of the kinds and roles the picker is set to, by code and title.
using System.Collections.Generic;
using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls_BLL;

namespace ALSARIA.UserControls.Forms
{
    public class FrmSearchTafsili : FrmSearch
    {
        public FrmSearchTafsili(List<NoeHesab> lstNoe, List<TafsiliRoleType> lstTafsiliRole)
            : base(new List<IntializeGrid>
                {
                    new IntializeGrid { NameEnglishCol = nameof(TafsiliCodeNameView.Code), NameFarsiCol = "کد", Width = 50 },
                    new IntializeGrid { NameEnglishCol = nameof(TafsiliCodeNameView.Title), NameFarsiCol = "تفصیلی", Width = 200 },
                }, LoadRows(lstNoe, lstTafsiliRole), "", nameof(TafsiliCodeNameView.Code), nameof(TafsiliCodeNameView.Title))
        {
        }

        private static List<TafsiliCodeNameView> LoadRows(List<NoeHesab> lstNoe, List<TafsiliRoleType> lstTafsiliRole)
        {
            using (SqlConnection cnn = Global.GetSqlConnection())
                return new ucTafsiliBll(UserStatic.CurrentUser).GetAllCodeName(0, lstNoe, lstTafsiliRole, cnn);
        }
    }
}
