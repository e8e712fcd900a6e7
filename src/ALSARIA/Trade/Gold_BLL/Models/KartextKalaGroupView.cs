/*
 * Holds one row of totals: a code and a title, plus three debit, credit and Remind triples of
 * decimal values (plain amounts, Gold and Quantity). Each public property reads and writes its own
 * private field with no check or calculation, so the object carries whatever values a caller
 * assigns. A new instance starts with Code 0, Title null and every amount 0.
 * DebuggerBrowsable(Never) on each field hides the field from debugger variable windows, so
 * inspecting an instance shows only the properties and not each value twice.
 */
using System.Diagnostics;

namespace ALSARIA.Trade.Gold_BLL.Models
{
    public class KartextKalaGroupView
    {
        /// <summary>
        /// Code is an int with no uniqueness or range check, so two instances may carry the same
        /// code.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int code;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string title;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal debit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal credit;

        /// <summary>
        /// remind is stored, not computed: nothing here derives it from debit and credit. Keeping
        /// Remind equal to, for instance, Debit 500 minus Credit 200 = 300 is up to whoever fills
        /// the object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal remind;

        /// <summary>
        /// The Gold and Quantity fields follow the same debit, credit and Remind pattern as the
        /// plain amounts, each in its own independent decimal field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal debitGold;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal creditGold;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal remindGold;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal debitQuantity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal creditQuantity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal remindQuantity;

        public int Code
        {
            get
            {
                return this.code;
            }
            set
            {
                this.code = value;
            }
        }

        /// <summary>
        /// Title may be null or empty; the setter stores the value unchanged.
        /// </summary>
        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                this.title = value;
            }
        }

        public decimal Debit
        {
            get
            {
                return this.debit;
            }
            set
            {
                this.debit = value;
            }
        }

        public decimal Credit
        {
            get
            {
                return this.credit;
            }
            set
            {
                this.credit = value;
            }
        }

        public decimal Remind
        {
            get
            {
                return this.remind;
            }
            set
            {
                this.remind = value;
            }
        }

        public decimal DebitGold
        {
            get
            {
                return this.debitGold;
            }
            set
            {
                this.debitGold = value;
            }
        }

        public decimal CreditGold
        {
            get
            {
                return this.creditGold;
            }
            set
            {
                this.creditGold = value;
            }
        }

        public decimal RemindGold
        {
            get
            {
                return this.remindGold;
            }
            set
            {
                this.remindGold = value;
            }
        }

        public decimal DebitQuantity
        {
            get
            {
                return this.debitQuantity;
            }
            set
            {
                this.debitQuantity = value;
            }
        }

        public decimal CreditQuantity
        {
            get
            {
                return this.creditQuantity;
            }
            set
            {
                this.creditQuantity = value;
            }
        }

        public decimal RemindQuantity
        {
            get
            {
                return this.remindQuantity;
            }
            set
            {
                this.remindQuantity = value;
            }
        }
    }
}
