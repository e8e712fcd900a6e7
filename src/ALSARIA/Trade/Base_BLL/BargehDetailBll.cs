// Invoice lines (BargehDetail): the members the return BLLs (040, 149) call, written from those callers.
using ALSARIA.Entity;
using System.Linq;

namespace ALSARIA.Trade.Base_BLL
{
    public class BargehDetailBll : BLL
    {
        public BargehDetailBll(CurrentUserView currentUser) : base(currentUser) { }

        /// <summary>One invoice line by its ID (null when it does not exist).</summary>
        public BargehDetail GetByID(int id, HesabdariDBDataContext db) => db.BargehDetails.FirstOrDefault(c => c.ID == id);
    }
}
