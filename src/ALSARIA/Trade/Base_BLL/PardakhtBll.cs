// Cheque-number checks of the cheque dialogs (003 frmChekDaryaftiAdd, frmChekPardakhtiAdd): the receipt or payment row
// that already holds a cheque number, so the dialog can warn.
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Trade.Base_BLL
{
    public class PardakhtBll : BLL
    {
        public PardakhtBll(CurrentUserView currentUser) : base(currentUser) { }

        /// <summary>The received-cheque row with this number; null when none (or the number is empty).</summary>
        public DaryaftPardakht ChekNumberExistsDaryaft(string number, HesabdariDBDataContext db)
            => ChekNumberExists(number, NoeBargehDaryaftPardakht.Daryaft, db);

        /// <summary>The paid-cheque row with this number; null when none (or the number is empty).</summary>
        public DaryaftPardakht ChekNumberExistsPardakht(string number, HesabdariDBDataContext db)
            => ChekNumberExists(number, NoeBargehDaryaftPardakht.Pardakht, db);

        private static DaryaftPardakht ChekNumberExists(string number, NoeBargehDaryaftPardakht master, HesabdariDBDataContext db)
        {
            if (string.IsNullOrWhiteSpace(number)) return null;
            short m = (short)master, chek = (short)NoeDetailDaryaftPardakht.Chek;
            return db.DaryaftPardakhts.FirstOrDefault(c => c.ShomarehSanad == number && c.Dom_ID_NoeMaster == m && c.Dom_ID_NoeDetail == chek);
        }
    }
}
