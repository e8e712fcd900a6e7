// Received and paid slips (دریافت / پرداخت): the slip kinds of DaryaftPardakhtBll that the invoice BLLs,
// the treasury forms and the start-up checks construct, written from those callers.
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Treasury_BLL
{
    /// <summary>Received slips (دریافت): cash, card, cheque and transfer rows.</summary>
    public class BargehDaryaftBll : DaryaftPardakhtBll
    {
        public BargehDaryaftBll(CurrentUserView currentUser) : base(currentUser, NoeBargehDaryaftPardakht.Daryaft) { }

        /// <summary>Cheques not yet passed whose date has come (TarikheVosool of a cheque payment, else TarikhSodoor): the start passes them.</summary>
        public List<DaryaftPardakht> GetCheksForPass(int tarikh, HesabdariDBDataContext db)
        {
            short notPassed = (short)VaziatChek.Pas_Nashodeh, chequePayment = (short)NoeBargehDaryaftPardakht.PardakhtCheck;
            return db.DaryaftPardakhts.Where(c => c.Dom_ID_VaziatChek == notPassed
                && (c.Dom_ID_NoeMaster == chequePayment ? c.TarikheVosool : c.TarikhSodoor) <= tarikh).ToList();
        }
    }

    /// <summary>Paid slips (پرداخت): cash, card, cheque and transfer rows.</summary>
    public class BargehPardakhtBll : DaryaftPardakhtBll
    {
        public BargehPardakhtBll(CurrentUserView currentUser) : base(currentUser, NoeBargehDaryaftPardakht.Pardakht) { }
    }
}
