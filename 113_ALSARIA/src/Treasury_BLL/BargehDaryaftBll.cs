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
    }

    /// <summary>Paid slips (پرداخت): cash, card, cheque and transfer rows.</summary>
    public class BargehPardakhtBll : DaryaftPardakhtBll
    {
        public BargehPardakhtBll(CurrentUserView currentUser) : base(currentUser, NoeBargehDaryaftPardakht.Pardakht) { }
    }
}
