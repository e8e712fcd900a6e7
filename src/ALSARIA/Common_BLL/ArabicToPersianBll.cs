/*
 * Runs one bulk SQL pass over the database's string columns and reports progress through the
 * PercentChanged event. ConvertToPersian walks every entity type in the EF Core model and skips
 * tables and columns whose names match certain resource strings. For each remaining string
 * property it appends text built from resource-string fragments around the table and column names.
 * The whole text goes to ArabicToPersianDal.Execuit in a single call, and DoneThread is set only
 * when that call succeeds. Unlike the other business classes, it takes no current user and keeps
 * its own OperationResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ResourceStrings;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Common_DAL;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;
using System.Threading;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Common_BLL
{
    public class ArabicToPersianBll
    {
        ArabicToPersianDal _dal;

        OperationResult res;

        public OperationResult LastOperationResult { get { return res; } }
        public ArabicToPersianBll()
            : base()
        {
            _dal = new ArabicToPersianDal();
        }

        public void ConvertToPersian(HesabdariDBDataContext db)
        {
            // The DAL's table list only acts as a guard: null or empty stops the method before any
            // event fires. The loop itself uses the EF model's entity types.
            List<string> TableList = _dal.GetTables(db);
            if (TableList == null || TableList.Count() == 0)
                return;
            int RowCountChanged = 0;
            string SQL = string.Empty;
            StringBuilder sb = new StringBuilder();
            var allEntityTables = db.Model.GetEntityTypes().Distinct().ToList();
            foreach (var item in allEntityTables)
            {
                Thread.Sleep(1);
                // Percent grows by one for each entity type, skipped ones included, so it is a
                // running count rather than a value capped at 100.
                Percent++;
                string TableName = item.GetTableName();
                if (TableName.ToLower() == ResourceStrings.CommonStrings.Get(31324) || TableName.ToLower() == ResourceStrings.CommonStrings.Get(31344) || TableName.ToLower() == ResourceStrings.CommonStrings.Get(31358))
                    continue;
                PercentString = ResourceStrings.CommonStrings.Get(31384) + TableName + ResourceStrings.CommonStrings.Get(31412);
                PercentChanged?.Invoke(Percent, PercentString, DoneThread);

                var allEntityProperties = item.GetProperties();
                foreach (var Pro in allEntityProperties)
                {
                    if (Pro.ClrType == typeof(string))
                    {


                        // For one table and column pair, this flag wraps the column reference in
                        // extra fragments on both sides, in both appended pieces.
                        Boolean KamelanMonExeStiz = false;
                        if (TableName.ToLower() == ResourceStrings.CommonStrings.Get(31440) && Pro.Name.ToLower() == ResourceStrings.CommonStrings.Get(31460))
                            KamelanMonExeStiz = true;
                        if (TableName.ToLower() == ResourceStrings.CommonStrings.Get(31474))
                        {
                            if (Pro.Name.ToLower() == ResourceStrings.CommonStrings.Get(31500) || Pro.Name.ToLower() == ResourceStrings.CommonStrings.Get(31520))
                                continue;
                        }

                        sb.Append(ResourceStrings.CommonStrings.Get(31542) + TableName + ResourceStrings.CommonStrings.Get(31560) + Pro.Name + ResourceStrings.CommonStrings.Get(31574) + (KamelanMonExeStiz ? ResourceStrings.CommonStrings.Get(31632) : "") + Pro.Name + (KamelanMonExeStiz ? ResourceStrings.CommonStrings.Get(10486) : "") + ResourceStrings.CommonStrings.Get(31680));
                        sb.Append(Pro.Name + ResourceStrings.CommonStrings.Get(31768) + (KamelanMonExeStiz ? ResourceStrings.CommonStrings.Get(31632) : "") + Pro.Name + (KamelanMonExeStiz ? ResourceStrings.CommonStrings.Get(10486) : "") + ResourceStrings.CommonStrings.Get(31840) + Environment.NewLine);
                    }

                }


            }


            SQL = sb.ToString();

            RowCountChanged = SQL.Length;



            PercentString = ResourceStrings.CommonStrings.Get(31858) + Environment.NewLine +
                            ResourceStrings.CommonStrings.Get(31922);

            PercentChanged?.Invoke(Percent, PercentString, DoneThread);
            // On failure the method returns without further events, so DoneThread stays false and
            // listeners never receive Done true.
            Boolean AbjamShod = _dal.Execuit(SQL, db);
            if (!AbjamShod)
                return;
            PercentString = ResourceStrings.CommonStrings.Get(32012);
            PercentChanged?.Invoke(Percent, PercentString, DoneThread);
            // The final message is raised twice, the second time with DoneThread already true.
            DoneThread = true;
            PercentChanged?.Invoke(Percent, PercentString, DoneThread);
        }


        /// <summary>
        /// Handler signature for PercentChanged: the running Percent count, the current status
        /// text, and whether the run has finished.
        /// </summary>
        public delegate void delPercent(int p, String s, Boolean Done);
        private int _Percent;
        public int Percent
        {
            get { return _Percent; }
            set { _Percent = value; }
        }


        private string _PercentString = null;
        public string PercentString
        {
            get { return _PercentString; }
            set { _PercentString = value; }
        }
        public Boolean DoneThread = false;

        public event delPercent PercentChanged;


        public string Arabic;
        public string persian;

        public List<string> GetAllTable(HesabdariDBDataContext db)
        {
            return _dal.GetAllTable(db);
        }
    }
}
