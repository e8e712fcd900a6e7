using System;
using System.Linq;
using ResourceStrings;
using DatabaseAccess;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Common_DAL;
using ALSARIA.Utility;

namespace ALSARIA.Common_BLL
{
        public class BackupAndRestoreBLL : BLL
    {
        DatabaseHelper _dal;

        public BackupAndRestoreBLL(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new DatabaseHelper();
        }


        public bool BackUp(String path, bool addDateTimeToPath, String dbName, HesabdariDBDataContext db)
        {
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }

            bool done = new BackupAndRestoreDal().BackUp(path);   // DatabaseHelper.ExecuteStatement shrinks the log file: the backup is BackupAndRestoreDal's

            return done;
        }
        public bool BackUp(String path, HesabdariDBDataContext db)
        {
            var res = BackUp(path, true, GetNameCurentDb(), db);
            return res;
        }


        public bool Restore(String dbName, String path, string destPath)
        {
            bool done = _dal.ExecuteFormattedCommand(dbName, path, destPath);

            return done;
        }
        public bool Restore(String path)
        {
            bool Restored = false;
            try
            {
                Restored = _dal.RestoreDatabase(path);
                return Restored;
            }
            catch (Exception exp)
            {
                base.LastOperationResult.FarsiMessage = ResourceStrings.CommonStrings.Get(32128);
                base.LastOperationResult.EnglishMessage = exp.Message;
                return false;
            }
        }





        public string GetNameCurentDb()
        {
            return _dal.GetNameCurentDb();
        }
        public string GetPathCurentDb(string dbName)
        {
            return _dal.QueryString(dbName);
        }

        public string GetVersionSql()
        {
            return _dal.DetectVersion();
        }

        /// <summary>
        ///  Nam Database Rroye Server
        /// </summary>
        /// <param name="name">nam Database</param>
        /// <param name="directoryPath">address Database</param>
        /// <returns>agar true bashad be Ma'ny an ast ke besorat Movafagh  database  sakte shode</returns>
        public Boolean CreateDatabase(string name, string directoryPath)
        {
            try
            {
                _dal.RenameDatabase(name, directoryPath);
                return true;
            }
            catch (Exception exp)
            {
                res.EnglishMessage = exp.Message;
                return false;
            }
        }



        /// <summary>
        /// Nam Database 
        /// </summary>
        /// <param name="dbName">Esme Database</param>
        /// <returns>Ba Tavaje be in ke dar Function Ghabli Be Database Ezafeh Shode ast Nabayad Dar Mojood Bashad Agar Mojood bashad true Barmigardaanad</returns>
        public Boolean DatabaseExistsOnServer(string dbName)
        {
            return _dal.CheckExists(dbName);
        }



        /// <summary>
        /// Hazf dast database ba name database
        /// </summary>
        /// <param name="dbName">Esme Database ke ghasdi dasht bashim Hazf konim</param>
        /// <returns>agar True bashad yaany database Mojod ast yaany database yaft shode</returns>
        public Boolean DeleteDatabase(string dbName)
        {
            return _dal.TryExecute(dbName);
        }

        /// <summary>
        /// dar Bank Hameh Database Haee ke dar azaam shode be Soorat :Shomareh-HesabdariDB<name>:  Hameh ra Pyda Mikonim 
        /// Sepas Shomareh ra Jodaa Mikonim va Bozorgtarin Shomareh ra Anatekhab Mikonim baad A'dad ba 1 Afzayesh Mikonim
        /// </summary>
        /// <returns>dar Nahayat yek A'dad Ke Mogheyat database jadid </returns>
        public string GetFreeDBCode()
        {
            string[] Remain = _dal.GetTitles(Global.DefaultDbName);
            if (Remain == null || Remain.Length == 0)
                return ResourceStrings.CommonStrings.Get(32212);
            for (int i = 0; i < Remain.Length; i++)
                Remain[i] = Remain[i].ToLower().Replace(Global.DefaultDbName.ToLower(), string.Empty);

            int result = Remain.Max(a => a.ToInt());
            if (result == 0)
                result = 2;
            else
                result++;
            return result.ToString();
        }
    }
}
