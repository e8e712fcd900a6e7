// The tracked tafsili row by ID, which UpdateTafsili and ChangeTafsiliCode edit.
using System.Linq;
using ALSARIA.Entity;

namespace AccountLookup
{
    internal partial class TafsiliLookup
    {
        private Tafsili GetTrackedById(long id, HesabdariDBDataContext db)
        {
            return db.Tafsilis.FirstOrDefault(t => t.ID == id);
        }
    }
}
