/*
 * Stores per-user shortcuts through ShortcutRepository, with no permission checks. Single-record
 * methods return the repository's bool unchanged. The list form of Add replaces the current user's
 * whole set: it stamps each item with CurrentUser.ID, deletes the user's existing shortcuts, then
 * inserts the list. UsersTransferShortcut copies one user's shortcuts to another.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ShortcutStore;

namespace ALSARIA.Common_BLL
{
    public class ShortcutBll : BLL
    {
        private ShortcutRepository _dataAccess;

        public ShortcutBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _dataAccess = new ShortcutRepository();
        }

        public bool Add(Shortcut entity, HesabdariDBDataContext db)
        {
            // ID 0 asks the repository for the next shortcut ID; nonzero IDs are kept.
            if (entity.ID == 0)
            {
                entity.ID = _dataAccess.GetNextShortcutId(db);
            }
            return _dataAccess.AddShortcut(entity, db);
        }

        public bool Update(Shortcut entity, HesabdariDBDataContext db)
        {
            return _dataAccess.UpdateShortcut(entity, db);
        }

        public Shortcut GetByID(int code, HesabdariDBDataContext db)
        {
            return _dataAccess.GetShortcutById(code, db);
        }

        public List<Shortcut> GetAll(HesabdariDBDataContext db)
        {
            // Only the current user's shortcuts, in ascending Y order.
            return _dataAccess.GetShortcutsByKar(CurrentUser.ID, db).OrderBy(a=>a.Y).ToList();
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return _dataAccess.DeleteShortcut(id, db);
        }

        public bool DeleteByPlace_Id(int placeId, int karId, HesabdariDBDataContext db)
        {
            return _dataAccess.DeleteShortcutsByPlaceAndKar(placeId, karId, db);
        }

        public bool DeleteAllShortcutUser(int karId, HesabdariDBDataContext db)
        {
            return _dataAccess.DeleteShortcutsByKar(karId, db);
        }

        public bool Add(List<Shortcut> lstTemp, HesabdariDBDataContext db)
        {
            // Kar_ID is forced to the current user, so this overload can only write the caller's
            // own shortcuts.
            lstTemp.ForEach(a => a.Kar_ID = CurrentUser.ID);
            // The old set is deleted before the insert. If AddShortcuts then fails, the user is
            // left with none, and the message goes to LastOperationResult.
            _dataAccess.DeleteShortcutsByKar(CurrentUser.ID, db);
            var result = _dataAccess.AddShortcuts(lstTemp, db);
            if (!result)
            {
                LastOperationResult.FarsiMessage = "اضافه نمودن شورت کاتها با خطا مواجه گردید.";
            }
            return result;
        }

        public List<ShortcutView> GetUserShortCut(int karId, SqlConnection cnn)
        {
            return _dataAccess.GetShortcutViewsByKar(karId, cnn);
        }

        public bool UsersTransferShortcut(int karIdAz, int karIdTo, HesabdariDBDataContext db)
        {
            // The target's existing shortcuts are cleared first, so the target ends up with the
            // source's set only.
            DeleteAllShortcutUser(karIdTo, db);
            var lstTemp = _dataAccess.GetShortcutsByKar(karIdAz, db);
            foreach (var item in lstTemp)
            {
                var shortcutTemp = new Shortcut();
                // ID 0 makes Add allocate a fresh ID, so each copy is a new row, not the source
                // row.
                shortcutTemp.ID = 0;
                shortcutTemp.Title = item.Title;
                shortcutTemp.Place_ID = item.Place_ID;
                shortcutTemp.Y = item.Y;
                shortcutTemp.Kar_ID = karIdTo;
                Add(shortcutTemp, db);
            }
            // Results of the individual Add calls are not checked; the method returns true
            // regardless.
            return true;
        }
    }
}
