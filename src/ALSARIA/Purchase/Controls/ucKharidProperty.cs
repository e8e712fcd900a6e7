// The purchase-invoice picker the forms name (007 frmSelectPurchase): the slip picker of 003
// (ucBargehProperty) bound to purchase invoices, with the members the forms read under their purchase names.
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Purchase.Controls
{
    public class ucKharidProperty : ALSARIA.Trade.Base.ucBargehProperty
    {
        public void Init()
        {
            Init(NoeBargeh.FactorKharid);
        }

        public Bargeh MyKharid
        {
            get { return MyBargeh; }
            set { MyBargeh = value; }
        }

        public bool ChangedKharid
        {
            get { return ChangedBargeh; }
            set { ChangedBargeh = value; }
        }
    }
}
