/*
 * Maps one row of the TaxPayment table to an object for Entity Framework, holding the details of a
 * single payment recorded against a tax header. Each public property reads and writes a private
 * backing field with no checks or conversion. The fields are hidden from the debugger, so only the
 * properties appear when an instance is inspected. The payment links to its parent through the
 * scalar TaxHeader_ID and the TaxHeader navigation, which the ForeignKey attribute ties together.
 * DisplayName attributes supply the captions that data-bound UI shows for the payment detail
 * columns.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("TaxPayment")]
    public class TaxPayment
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _taxHeaderId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _rowId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _iinn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _acn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _trmn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _trn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pcn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pid;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _pdt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _datetime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _paymentTypeId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _pv;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _guid;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TaxHeader _taxHeader;

        /// <summary>
        /// With no [Key] attribute, Entity Framework's naming convention picks this property as the
        /// primary key.
        /// </summary>
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Non-nullable, so the relationship to TaxHeader is required, and an unset value stays 0.
        /// </summary>
        public int TaxHeader_ID
        {
            get
            {
                return _taxHeaderId;
            }
            set
            {
                _taxHeaderId = value;
            }
        }

        /// <summary>
        /// NotMapped keeps this out of every query and insert, so it lives only in memory and reads
        /// 0 on any instance freshly loaded from the database.
        /// </summary>
        [NotMapped]
        public int Row_ID
        {
            get
            {
                return _rowId;
            }
            set
            {
                _rowId = value;
            }
        }

        [DisplayName("شماره سوییچ پرداخت")]
        public string Iinn
        {
            get
            {
                return _iinn;
            }
            set
            {
                _iinn = value;
            }
        }

        [DisplayName("شماره پذیرنده فروشگاهی")]
        public string Acn
        {
            get
            {
                return _acn;
            }
            set
            {
                _acn = value;
            }
        }

        [DisplayName("شماره پایانه")]
        public string Trmn
        {
            get
            {
                return _trmn;
            }
            set
            {
                _trmn = value;
            }
        }

        [DisplayName("شماره پیگیری")]
        public string Trn
        {
            get
            {
                return _trn;
            }
            set
            {
                _trn = value;
            }
        }

        [DisplayName("شماره كارت پرداخت كننده صورتحساب")]
        public string Pcn
        {
            get
            {
                return _pcn;
            }
            set
            {
                _pcn = value;
            }
        }

        [DisplayName("شماره/شناسه ملی/كد فراگیر اتباع غیر ایرانی پرداخت كننده صورتحساب")]
        public string Pid
        {
            get
            {
                return _pid;
            }
            set
            {
                _pid = value;
            }
        }

        /// <summary>
        /// Its caption marks it as Unix time. Nothing here derives it from Datetime or the other
        /// way round, so the two stay in step only if callers set both.
        /// </summary>
        [DisplayName("تاریخ و زمان پرداخت صورتحساب - unix")]
        public long Pdt
        {
            get
            {
                return _pdt;
            }
            set
            {
                _pdt = value;
            }
        }

        /// <summary>
        /// Nullable, unlike Pdt, so a payment can carry a value in Pdt while this stays null.
        /// </summary>
        [DisplayName("تاریخ و زمان پرداخت صورتحساب")]
        public DateTime? Datetime
        {
            get
            {
                return _datetime;
            }
            set
            {
                _datetime = value;
            }
        }

        /// <summary>
        /// Nullable and without a ForeignKey attribute, so it maps to a plain optional column and
        /// Entity Framework builds no relationship for it.
        /// </summary>
        [DisplayName(" روش پرداخت")]
        public int? Dom_ID_PaymentType
        {
            get
            {
                return _paymentTypeId;
            }
            set
            {
                _paymentTypeId = value;
            }
        }

        /// <summary>
        /// Kept as long, so amounts are whole numbers with no fractional part.
        /// </summary>
        [DisplayName("مبلغ پرداختی")]
        public long Pv
        {
            get
            {
                return _pv;
            }
            set
            {
                _pv = value;
            }
        }

        /// <summary>
        /// Stored as a string rather than System.Guid, so its format is not checked here. Inside
        /// this class a bare Guid in an expression binds to this property, so System.Guid needs its
        /// full name.
        /// </summary>
        public string Guid
        {
            get
            {
                return _guid;
            }
            set
            {
                _guid = value;
            }
        }

        /// <summary>
        /// virtual lets Entity Framework substitute a lazy-loading proxy, and ForeignKey binds this
        /// navigation to TaxHeader_ID. Changing only one of the two leaves them disagreeing until
        /// the change tracker reconciles them.
        /// </summary>
        [ForeignKey("TaxHeader_ID")]
        public virtual TaxHeader TaxHeader
        {
            get
            {
                return _taxHeader;
            }
            set
            {
                _taxHeader = value;
            }
        }

    }
}
