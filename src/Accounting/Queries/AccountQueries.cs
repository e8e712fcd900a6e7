/*
 * Holds three query methods over the accounting context; each returns a fixed value and never
 * reads the context it is given.
 */
using ALSARIA.Entity;
using System.Collections.Generic;

namespace Accounting.Queries
{
    class AccountQueries
    {
        public List<string> ListNames(HesabdariDBDataContext _context)
        {
            return null;
        }
        public bool IsDuplicate(string item, HesabdariDBDataContext _context)
        {
            return false;
        }
        public string BuildKey(string Item, HesabdariDBDataContext _context)
        {
            return "";
        }
    }
}
