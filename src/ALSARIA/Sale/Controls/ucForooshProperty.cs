// The sale-invoice picker the sale forms name (frmSelectSale, frmMarjooee): the slip picker of 003
// (ucBargehProperty) bound to sale invoices, with the members the forms read under their sale names.
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Sale.Controls
{
    public class ucForooshProperty : ALSARIA.Trade.Base.ucBargehProperty
    {
        public void Init()
        {
            Init(NoeBargeh.FactorForoosh);
        }

        public Bargeh MyForoosh
        {
            get { return MyBargeh; }
            set { MyBargeh = value; }
        }

        public bool ChangedForoosh
        {
            get { return ChangedBargeh; }
            set { ChangedBargeh = value; }
        }
    }
}
