/*
 * Offers three methods that take a query string or the data context and return fixed values (null,
 * false and an empty string) without using the context.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ALSARIA.Common_DAL
{
    public class ChekHealthSystemDal
    {
        public List<string> GetAllTable(HesabdariDBDataContext db)
        {
            return null;
        }
        /// <summary>
        /// Returns false whatever q contains.
        /// </summary>
        public bool Execuit(string q, HesabdariDBDataContext db)
        {
            return false;
        }

        public string ExecuitString(string q,HesabdariDBDataContext db)
        {
            return "";
        }
    }
}
