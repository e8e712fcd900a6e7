/*
 * Carries one detailed line: identifiers, a Tarikh value, descriptive titles, item and counterpart
 * codes, quantity and Karat pairs, and debit and credit totals for the plain, Gold and Quantity
 * columns. Every property is a direct pass-through to a private field hidden from the debugger,
 * with no validation, so the values are exactly what the filling code sets. The nullable members
 * (Taf_Code_Moshtari, Kal_Code, Quantity, QuantityBase, Karat, KaratBase) can be absent on a line.
 * The ids, Tarikh, Bar_Code and the six decimal totals always hold a value, 0 by default. Unlike
 * KartextKalaGroupView, this class has no Remind members.
 */
using System.Diagnostics;

namespace ALSARIA.Trade.Gold_BLL.Models
{
    public class KartextKalaTafsiliView
    {
        /// <summary>
        /// matId is a long while bgId and barCode are int, so Mat_ID can hold values beyond
        /// int.MaxValue (2,147,483,647) that BG_ID and Bar_Code cannot.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long matId;

        /// <summary>
        /// tarikh is a plain int; the class does not check its format or range, so it accepts any
        /// int, including 0 on a line where it was never set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int tarikh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int bgId;

        /// <summary>
        /// barCode is an int rather than a string, so it compares and sorts numerically but cannot
        /// hold letters or leading zeros.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int barCode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string domTitleRowType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string proTitleGroupPeople;

        /// <summary>
        /// tafCodeMoshtari is nullable, so callers must check HasValue or use ?? before reading it
        /// as a long; calling .Value when it is null throws InvalidOperationException.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? tafCodeMoshtari;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string tafTitleMoshtari;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string proTitleGroupKala;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? kalCode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string kalTitle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string proTitleUnit;

        /// <summary>
        /// quantity and quantityBase are double?, not decimal, so combining them with the decimal
        /// debit and credit totals needs an explicit cast. A null also propagates through
        /// arithmetic: null * 2 gives null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? quantity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? quantityBase;

        /// <summary>
        /// karat and karatBase are int? and are stored separately from the quantities; nothing here
        /// converts between a quantity at Karat and one at KaratBase.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? karat;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? karatBase;

        /// <summary>
        /// The six decimal totals are non-nullable and independent; a line may have both debit and
        /// credit non-zero, because the class places no constraint on them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal debit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal credit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal debitGold;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal creditGold;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal debitQuantity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal creditQuantity;

        public long Mat_ID
        {
            get
            {
                return this.matId;
            }
            set
            {
                this.matId = value;
            }
        }

        public int Tarikh
        {
            get
            {
                return this.tarikh;
            }
            set
            {
                this.tarikh = value;
            }
        }

        public int BG_ID
        {
            get
            {
                return this.bgId;
            }
            set
            {
                this.bgId = value;
            }
        }

        public int Bar_Code
        {
            get
            {
                return this.barCode;
            }
            set
            {
                this.barCode = value;
            }
        }

        /// <summary>
        /// Dom_Title_RowType and the other title strings default to null and are stored exactly as
        /// given.
        /// </summary>
        public string Dom_Title_RowType
        {
            get
            {
                return this.domTitleRowType;
            }
            set
            {
                this.domTitleRowType = value;
            }
        }

        public string Pro_Title_GroupPeople
        {
            get
            {
                return this.proTitleGroupPeople;
            }
            set
            {
                this.proTitleGroupPeople = value;
            }
        }

        public long? Taf_Code_Moshtari
        {
            get
            {
                return this.tafCodeMoshtari;
            }
            set
            {
                this.tafCodeMoshtari = value;
            }
        }

        public string Taf_Title_Moshtari
        {
            get
            {
                return this.tafTitleMoshtari;
            }
            set
            {
                this.tafTitleMoshtari = value;
            }
        }

        public string Pro_Title_GroupKala
        {
            get
            {
                return this.proTitleGroupKala;
            }
            set
            {
                this.proTitleGroupKala = value;
            }
        }

        public int? Kal_Code
        {
            get
            {
                return this.kalCode;
            }
            set
            {
                this.kalCode = value;
            }
        }

        public string Kal_Title
        {
            get
            {
                return this.kalTitle;
            }
            set
            {
                this.kalTitle = value;
            }
        }

        public string Pro_Title_Unit
        {
            get
            {
                return this.proTitleUnit;
            }
            set
            {
                this.proTitleUnit = value;
            }
        }

        public double? Quantity
        {
            get
            {
                return this.quantity;
            }
            set
            {
                this.quantity = value;
            }
        }

        public double? QuantityBase
        {
            get
            {
                return this.quantityBase;
            }
            set
            {
                this.quantityBase = value;
            }
        }

        public int? Karat
        {
            get
            {
                return this.karat;
            }
            set
            {
                this.karat = value;
            }
        }

        public int? KaratBase
        {
            get
            {
                return this.karatBase;
            }
            set
            {
                this.karatBase = value;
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
    }
}
