// The context overloads HesabhayeTafsiliBll calls: they run the SqlConnection query on the context's SQL Server connection string.
using System.Collections.Generic;
using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;

namespace Accounting.Reports
{
    partial class TafsiliRepository
    {
        public List<TafsiliCodeNameView> GetTafsiliCodeNames(int HesabID, NoeHesab noe, HesabdariDBDataContext db)
        {
            return GetTafsiliCodeNames(HesabID, new List<NoeHesab> { noe }, db);
        }

        public List<TafsiliCodeNameView> GetTafsiliCodeNames(int HesabID, List<NoeHesab> BSnoashList, HesabdariDBDataContext db)
        {
            using (var cnn = new SqlConnection(DatabaseAccess.DatabaseFacadeExtensions.GetConnectionString(db.Database)))
            {
                return GetTafsiliCodeNames(HesabID, BSnoashList, cnn);
            }
        }
    }
}
