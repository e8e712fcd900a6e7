/*
 * Checks whether a Tafsili row with a given ID exists, using a context the caller supplies and
 * owns.
 */
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Utility;
using System.Linq.Expressions;

namespace Accounting.Reports
{
    internal partial class TafsiliRepository : BaseClass<Tafsili>
    {
        public bool ExistsById(long id, HesabdariDBDataContext context)
        {
            // Any stops at the first match and returns false when no row has this ID; AsNoTracking
            // keeps the context from tracking any entities.
            return context.Tafsilis.AsNoTracking().Any(r => r.ID == id);
        }
    }
}
