// The restaurant lists of the sale invoice (frmFactorForooshAdd.LoadSaleKalaRestooran/LoadGroupKalaRestooran and 143
// ucStartup2, on an SqlConnection), which no file held: written from those callers. The goods for sale (active goods with their first sale
// price) and the goods groups they fall in.
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Trade.Carwash_BLL.Models;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Sale_BLL
{
    public class FactorForooshRestooranBll
    {
        public FactorForooshRestooranBll(CurrentUserView currentUser)
        {
            CurrentUser = currentUser;
        }

        public CurrentUserView CurrentUser { get; }

        /// <summary>The active goods of the user's unit with their first sale price, by name.</summary>
        public List<KalaRestooranView> GetKalaList(HesabdariDBDataContext db)
        {
            int unit = CurrentUser.Current.Pro_ID_VahedMali;
            return db.kalas.Where(c => c.IsActive != false && c.Pro_ID_VahedMali == unit)
                     .OrderBy(c => c.Name)
                     .Select(c => new KalaRestooranView { ID = c.ID, Pro_ID_Group = c.Pro_ID_Grooh, Title = c.Name, GheymatForoosh1 = c.GheymatForoosh1 ?? 0, Pro_ID_Vahed = c.Pro_ID_Vahed })
                     .ToList();
        }

        /// <summary>The groups those goods fall in.</summary>
        public List<GroupKalaRestooranView> GetGroupKalaList(HesabdariDBDataContext db)
        {
            var ids = GetKalaList(db).Select(c => c.Pro_ID_Group).Distinct().ToList();
            return db.OtherProperties.Where(c => ids.Contains(c.ID))
                     .OrderBy(c => c.Title)
                     .Select(c => new GroupKalaRestooranView { ID = c.ID, Title = c.Title })
                     .ToList();
        }

        /// <summary>The same lists on the connection 143's ucStartup2 hands over.</summary>
        public List<KalaRestooranView> GetKalaList(SqlConnection cnn)
        {
            using (var db = new HesabdariDBDataContext(cnn.ConnectionString))
                return GetKalaList(db);
        }

        public List<GroupKalaRestooranView> GetGroupKalaList(SqlConnection cnn)
        {
            using (var db = new HesabdariDBDataContext(cnn.ConnectionString))
                return GetGroupKalaList(db);
        }
    }
}
