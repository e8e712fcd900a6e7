/*
 * Reads Tafsili accounting records through the HesabdariDBDataContext that each caller passes in,
 * so the caller owns the context and its lifetime. Lookups by ID or title return the matching
 * entity or one of its fields. GetAllMaster runs the prcPersonCardMaster stored procedure and
 * returns its result rows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using System.Data;
using System.Data.Common;
using System.IO.Compression;
using System.Windows;
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore;
using Microsoft.Win32;
using System.Management;
using Microsoft.EntityFrameworkCore.Infrastructure;
using static System.Linq.Queryable;
using static System.Linq.Enumerable;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls_BLL;
using ALSARIA.Common_DAL;
using ALSARIA.WorkflowManagement_BLL;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Query.Internal;
using Microsoft.EntityFrameworkCore.Storage.Internal;

namespace ALSARIA.Common_DAL
{
    public partial class HesabhayeTafsiliDal
    {
        public List<HesabhayeTafsiliView> GetAll(HesabdariDBDataContext db)
        {
            return null;
        }
        public List<prcPersonCardMasterResult> GetAllMaster(int FC_ID, int Org_ID, int TarikhAz, int TarikhEla, HesabdariDBDataContext db)
        {
            // Builds the command text by joining the four integers with commas in parameter order,
            // e.g. 3, 1, 10, 20 gives "prcPersonCardMaster 3,1,10,20". The procedure must accept
            // its arguments in that order.
            List<prcPersonCardMasterResult> q = db.ExecuteQuery<prcPersonCardMasterResult>("prcPersonCardMaster " + FC_ID + "," + Org_ID + "," + TarikhAz + "," + TarikhEla).ToList();
            return q;
        }
        public List<HesabhayeTafsiliView> GetAllShakhs(HesabdariDBDataContext db)
        {
            return null;
        }
        public List<HesabhayeTafsiliView> GetAllKhadamat(HesabdariDBDataContext db)
        {
            return null;
        }
        public List<HesabhayeTafsiliView> GetAllHazineh(HesabdariDBDataContext db)
        {
            return null;
        }
        public List<HesabhayeTafsiliView> GetAllBanks(HesabdariDBDataContext db)
        {
            return null;
        }
        public List<HesabhayeTafsiliView> GetAllSandoq(HesabdariDBDataContext db)
        {
            return null;
        }
        public List<Tafsili> GetAllList(HesabdariDBDataContext db)
        {
            // Loads every Tafsili row into memory with no filter.
            List<Tafsili> Tafsilis = db.Tafsilis.ToList();
            return Tafsilis;
        }
        public List<TafsiliSanadView> GetAllListForSanad(HesabdariDBDataContext db)
        {
            return null;
        }
        public long[] GetAllIDTafsili(HesabdariDBDataContext db)
        {
            // Projects only the ID column, so full entities are not loaded.
            long[] AllIDTafsili = db.Tafsilis.Select(c => c.ID).ToArray();
            return AllIDTafsili;
        }
        public Tafsili GetByID(long id, HesabdariDBDataContext db)
        {
            // Returns null when no row has this ID.
            Tafsili Tafsili = db.Tafsilis.FirstOrDefault(c => c.ID == id);
            return Tafsili;
        }
        public Tafsili GetByTitle(string title, HesabdariDBDataContext db)
        {
            // Matches the title exactly; if several rows share it, only one is returned, and null
            // if none match.
            Tafsili Tafsili = db.Tafsilis.FirstOrDefault(c => c.Title == title);
            return Tafsili;
        }
        public string GetNameByID(long id, HesabdariDBDataContext db)
        {
            // Checks for the ID first, so the FirstOrDefault below is never null and an unknown ID
            // yields an empty string.
            if (db.Tafsilis.Any(c => c.ID == id) == false) return string.Empty;
            string title = db.Tafsilis.FirstOrDefault(c => c.ID == id).Title;
            return title;
        }
        public long GetCodeByID(long id, HesabdariDBDataContext db)
        {
            // An unknown ID yields 0, which callers cannot tell apart from a stored code of 0.
            if (db.Tafsilis.Any(c => c.ID == id) == false) return 0;
            long code = db.Tafsilis.FirstOrDefault(c => c.ID == id).Code;
            return code;
        }

    }
}
