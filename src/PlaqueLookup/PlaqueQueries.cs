/*
 * Plaque queries against the accounting data context; each method returns a constant result
 * without reading the context, giving no list, a negative existence answer, or an empty label.
 */
using ALSARIA.Entity;
using ALSARIA.ViewEntity;
using System.Collections.Generic;
using Utility;

namespace PlaqueLookup
{
    internal class PlaqueQueries
    {
        public List<string> ListPlaques(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return null;
        }
        public bool PlaqueExists(string select, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return false;
        }
        public string GetPlaqueLabel(string columnAlias, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return "";
        }
    }
}
