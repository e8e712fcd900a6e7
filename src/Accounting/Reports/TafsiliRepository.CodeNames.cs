// The context overloads HesabhayeTafsiliBll calls, read from this database's own Tafsili table.
using System.Collections.Generic;
using System.Linq;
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

        // The SqlConnection query reads another version's tables (Tafsili_Hesab, Hesab, Tafsili.TafsiliID), which this
        // database lacks: the context reads this database's own Tafsili rows of the listed kinds (all kinds for none).
        public List<TafsiliCodeNameView> GetTafsiliCodeNames(int HesabID, List<NoeHesab> BSnoashList, HesabdariDBDataContext db)
        {
            var kinds = BSnoashList.Select(n => (short)n).ToList();
            return db.Tafsilis.Where(t => kinds.Count == 0 || kinds.Contains(t.Dom_ID_Noe))
                .Select(t => new TafsiliCodeNameView { ID = t.ID, Code = t.Code, Title = t.Title, Noe = t.Dom_ID_Noe }).ToList();
        }
    }
}
