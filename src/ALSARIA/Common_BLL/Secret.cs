/*
 * Decides whether some views are enabled. One check compares the value from PersianNowDate.NowInt
 * with a fixed threshold, and the others count rows of given kinds in the database. Each check
 * stands alone, and the only state is the two integers set in the constructor.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;
using System;
using System.Linq;

namespace ALSARIA.Common_BLL
{
    public class Secret
    {
        /// <summary>
        /// Read once in the constructor, so an instance keeps the value from when it was created.
        /// </summary>
        int nowVal;
        int validate;

        public Secret()
        {
            nowVal = PersianNowDate.NowInt();
            validate = 13981230;
        }
        public bool IsValidateDate()
        {
            // The comparison is strict, so a value equal to the threshold returns false.
            if (nowVal > validate)
                return true;
            return false;
        }

        public bool ForooshView(HesabdariDBDataContext db)
        {
            // Needs more than 50 rows: exactly 50 returns false and 51 returns true. The Daryaft
            // and Pardakht checks need more than 100 instead.
            int c = db.Bargehs.Where(x => x.Dom_ID_Noe == (int)Enums.Enums.Forosh).Count();
            return (c > 50);
        }
        public bool KharidView(HesabdariDBDataContext db)
        {
            int c = db.Bargehs.Where(x => x.Dom_ID_Noe == (int)Enums.Enums.Kharid).Count();
            return (c > 50);
        }
        public bool DaryaftView(HesabdariDBDataContext db)
        {
            int c = db.DaryaftPardakhts.Where(x => x.Dom_ID_NoeMaster == (int)Enums.Enums.RadifDaryaft).Count();
            return (c > 100);
        }
        public bool PardakhtView(HesabdariDBDataContext db)
        {
            int c = db.DaryaftPardakhts.Where(x => x.Dom_ID_NoeMaster == (int)Enums.Enums.RadifPardakht).Count();
            return (c > 100);
        }
        public bool HazinehView(HesabdariDBDataContext db)
        {
            int c = db.DaryaftPardakhts.Where(x => x.Dom_ID_NoeMaster == (int)Enums.Enums.RadifHazineh).Count();
            return (c > 50);
        }
        public bool HavalehView(HesabdariDBDataContext db)
        {
            int c = db.DaryaftPardakhts.Where(x => x.Dom_ID_NoeMaster == (int)Enums.Enums.Havaleh).Count();
            return (c > 50);
        }

        public bool SanadView(HesabdariDBDataContext db)
        {
            // Counts every Sanad row, with no filter by type.
            int c = db.Sanads.Count();
            return (c > 50);
        }
    }
}
