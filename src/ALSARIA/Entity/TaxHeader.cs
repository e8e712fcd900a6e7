/*
 * Holds one tax invoice header as a persisted entity. Each value has a private backing field and a
 * public property that reads or writes that field with no checks, conversion or side effects. The
 * class maps to the TaxHeader table. The four properties marked NotMapped stay out of that mapping
 * and live only in memory. Several values come in pairs, a Dom_ID_ number next to a short numeric
 * field whose summary names the same topic, and setting one never touches the other. Totals,
 * payment amounts and the three child lists are kept exactly as callers set them, so keeping them
 * consistent falls to whoever fills the object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

#region HIGeneratedUsing
using ALSARIA.Entity;
using System.ComponentModel.DataAnnotations;
#endregion

namespace ALSARIA.Entity
{
    #region HIGeneratedClass
    /// <summary>
    /// The Table attribute fixes the table name, so renaming the class leaves the table name as
    /// TaxHeader; whatever BaseClass declares is inherited alongside these members.
    /// </summary>
    [Table("TaxHeader")]
    public  class TaxHeader:BaseClass
    {
        /// <summary>
        /// The constructor assigns nothing, so a new instance starts with every field at its
        /// default: 0 for the int, long and decimal fields, null for the nullable ints and the
        /// strings, and DateTime.MinValue for Datetime. The TaxDetails, TaxPayments and sg lists
        /// are also null, and each must be given a list before anything is added to it. Because the
        /// constructor is public and parameterless, an ORM or serializer can call it when
        /// rebuilding the object.
        /// </summary>
        public TaxHeader()
        {
            #region HIGeneratedCtor
#pragma warning restore 1591

            #endregion
        }

        #region HIGeneratedProperty
        /// <summary>
        /// Every backing field is hidden from the debugger's variable windows, so inspecting an
        /// instance shows only the properties. The @ before each name is only C#'s
        /// verbatim-identifier marker and does not change the name. The ID property reads and
        /// writes this field even though the names differ.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @F_ID_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @FC_ID_get_set;
        /// <summary>
        /// This field is nullable, unlike FC_ID, so TH_ID can stay unset as null instead of reading
        /// 0. A nullable value type also maps to a column that allows nulls.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? @TH_ID_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Pro_ID_VahedMali_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Dom_ID_Status_get_set;
        /// <summary>
        /// Mat_ID is the only long identifier here, so it can hold values beyond the int range that
        /// the other ID fields would overflow on.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long @Mat_ID_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime @Datetime_get_set;
        /// <summary>
        /// The string fields carry no length, format or required attribute in this class, so any
        /// text, including empty or null, is accepted on assignment.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Taxid_get_set;
        /// <summary>
        /// Indatim and Indati2m are plain long numbers, kept apart from the DateTime in Datetime.
        /// This class never converts between them, so their encoding is whatever the filling code
        /// writes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long @Indatim_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long @Indati2m_get_set;
        /// <summary>
        /// This Dom_ID_ field and Inty are stored separately. The same pattern holds for
        /// PatternType with Inp, SubjectTax with Ins, CustomerType with Tob, FlyType with Ft,
        /// SettlementType with Setm and VatPaymentType with Dpvb. No setter copies one value into
        /// the other, so a caller that changes one must change its partner itself.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Dom_ID_BillType_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Inty_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Inno_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Irtaxid_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Dom_ID_PatternType_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Inp_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Dom_ID_SubjectTax_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Ins_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Tins_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Dom_ID_CustomerType_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Tob_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Bid_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Tinb_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Sbc_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Bpc_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Bbc_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Dom_ID_FlyType_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Ft_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Bpn_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Scln_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Scc_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Crn_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Billid_get_set;
        /// <summary>
        /// None of the decimal totals from here down is calculated in this class, either from each
        /// other or from TaxDetails, so a caller that changes a line item must refresh them itself.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal @Tprdis_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal @Tdis_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal @Tadis_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal @Tvam_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal @Todam_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal @Tbill_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Dom_ID_SettlementType_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Setm_get_set;
        /// <summary>
        /// Cap and Insp are stored independently, and nothing here checks them against Tbill or any
        /// other total.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal @Cap_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal @Insp_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal @Tvop_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Dom_ID_VatPaymentType_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Dpvb_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal @Tax17_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Cdcn_get_set;
        /// <summary>
        /// Cdcd is an int and asd further down is an int?, so both dates are held as numbers rather
        /// than DateTime. asd can be null when absent, while Cdcd reads 0 if never set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Cdcd_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal @Tonw_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal @Torv_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal @Tocv_get_set;
        /// <summary>
        /// The fields from tinc onward use lower-case names, and their properties keep the same
        /// spelling.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @tinc_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @lno_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @lrno_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @ocu_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @oci_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @dco_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @dci_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @tid_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @rid_get_set;
        /// <summary>
        /// This is the only Dom_ID_ field that is nullable, so it can be absent rather than 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? @Dom_ID_LadingType_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @cno_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @did_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @asn_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? @asd_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @In_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @an_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Description_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @SystemTitle_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @ReferenceNumber_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @UID_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Guid_get_set;
        /// <summary>
        /// Error and Warning are free text with no structure imposed here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Error_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Warning_get_set;
        /// <summary>
        /// JsonData can hold any string, and nothing in this class parses or validates it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @JsonData_get_set;
        /// <summary>
        /// Insr is nullable, so an invoice can leave it unset instead of storing 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? @Insr_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Nti1_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @Nti2_get_set;
        /// <summary>
        /// None of the three child lists is created anywhere in this class; each stays null until
        /// assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<TaxDetail> @TaxDetails_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<TaxPayment> @TaxPayments_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<TaxShippingGood> @sg_get_set;
        /// <summary>
        /// These four fields back the NotMapped properties at the end, so their values exist only
        /// in memory.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Tarikh_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Saat_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string @PersianDateTime_get_set;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int @Code_get_set;

        /// <summary>
        ///     شماره شناسه خودکار
        /// </summary>
        public int ID
        {
            // No key attribute is placed on ID in this class. Its value is whatever was last
            // assigned, and 0 on a new instance.
            get => @F_ID_get_set;
            set => @F_ID_get_set = value;
        }

        /// <summary>
        ///     شماره شناسه کارت فاکتور
        /// </summary>
        public int FC_ID
        {
            // FC_ID cannot hold null, so an unset value reads 0, which a caller cannot tell apart
            // from a stored 0.
            get => @FC_ID_get_set;
            set => @FC_ID_get_set = value;
        }

        /// <summary>
        ///     شماره شناسه گزارش فاکتور
        /// </summary>
        public int? TH_ID
        {
            // TH_ID returns null until assigned, so readers should check HasValue before using
            // Value.
            get => @TH_ID_get_set;
            set => @TH_ID_get_set = value;
        }

        /// <summary>
        ///     شماره شناسه واحد مالی
        /// </summary>
        public int Pro_ID_VahedMali
        {
            get => @Pro_ID_VahedMali_get_set;
            set => @Pro_ID_VahedMali_get_set = value;
        }

        /// <summary>
        ///     شماره شناسه وضعیت ارسال مالیاتی
        /// </summary>
        public int Dom_ID_Status
        {
            // Any int is accepted here; this setter checks no range or allowed set.
            get => @Dom_ID_Status_get_set;
            set => @Dom_ID_Status_get_set = value;
        }

        /// <summary>
        ///     کلیدی کتاب کل
        /// </summary>
        public long Mat_ID
        {
            get => @Mat_ID_get_set;
            set => @Mat_ID_get_set = value;
        }

        /// <summary>
        ///     تاریخ و ساعت ثبت
        /// </summary>
        public DateTime Datetime
        {
            // Datetime reads DateTime.MinValue until it is set. The setter keeps the value's Kind
            // as given and does no time-zone conversion.
            get => @Datetime_get_set;
            set => @Datetime_get_set = value;
        }

        /// <summary>
        ///     شماره منحصر به فرد مالیاتی
        /// </summary>
        [DisplayName("شماره منحصر به فرد مالیاتی")]
        public string Taxid
        {
            // The DisplayName above is the label that TypeDescriptor-based consumers, such as
            // data-bound grids, show in place of the property name. Properties without one, like
            // ID, fall back to their own names.
            get => @Taxid_get_set;
            set => @Taxid_get_set = value;
        }

        /// <summary>
        ///     تاریخ و زمان صدور صورتحساب
        /// </summary>
        [DisplayName("تاریخ و زمان صدور صورتحساب")]
        public long Indatim
        {
            // Indatim is not tied to Datetime; assigning one leaves the other unchanged.
            get => @Indatim_get_set;
            set => @Indatim_get_set = value;
        }

        /// <summary>
        ///     تاریخ و زمان ایجاد صورتحساب
        /// </summary>
        [DisplayName("تاریخ و زمان ایجاد صورتحساب")]
        public long Indati2m
        {
            get => @Indati2m_get_set;
            set => @Indati2m_get_set = value;
        }

        /// <summary>
        ///     شماره شناسه نوع صورتحساب
        /// </summary>
        public int Dom_ID_BillType
        {
            // Dom_ID_BillType has no DisplayName, so a bound view labels it with the raw property
            // name while its partner Inty gets the Persian label.
            get => @Dom_ID_BillType_get_set;
            set => @Dom_ID_BillType_get_set = value;
        }

        /// <summary>
        ///     نوع صورتحساب
        /// </summary>
        [DisplayName("نوع صورتحساب")]
        public int Inty
        {
            // Inty accepts any int; nothing here restricts it to the values Dom_ID_BillType points
            // at.
            get => @Inty_get_set;
            set => @Inty_get_set = value;
        }

        /// <summary>
        ///     سریال صورتحساب
        /// </summary>
        [DisplayName("سریال صورتحساب")]
        public string Inno
        {
            // Inno is kept as text, so any leading zeros or letters in a serial survive unchanged.
            get => @Inno_get_set;
            set => @Inno_get_set = value;
        }

        /// <summary>
        ///     صورتحساب مرجع
        /// </summary>
        [DisplayName("صورتحساب مرجع")]
        public string Irtaxid
        {
            // Irtaxid is free text; nothing here looks up or checks another header with that
            // Taxid.
            get => @Irtaxid_get_set;
            set => @Irtaxid_get_set = value;
        }

        /// <summary>
        ///     شماره شناسه الگوی صورتحساب
        /// </summary>
        public int Dom_ID_PatternType
        {
            get => @Dom_ID_PatternType_get_set;
            set => @Dom_ID_PatternType_get_set = value;
        }

        /// <summary>
        ///     الگوی صورتحساب
        /// </summary>
        [DisplayName("الگوی صورتحساب")]
        public int Inp
        {
            get => @Inp_get_set;
            set => @Inp_get_set = value;
        }

        /// <summary>
        ///     شماره شناسه موضوع صورت حساب
        /// </summary>
        public int Dom_ID_SubjectTax
        {
            get => @Dom_ID_SubjectTax_get_set;
            set => @Dom_ID_SubjectTax_get_set = value;
        }

        /// <summary>
        ///     موضوع صورتحساب
        /// </summary>
        [DisplayName("موضوع صورتحساب")]
        public int Ins
        {
            get => @Ins_get_set;
            set => @Ins_get_set = value;
        }

        /// <summary>
        ///     شماره اقتصادی فروشنده
        /// </summary>
        [DisplayName("شماره اقتصادی فروشنده")]
        public string Tins
        {
            get => @Tins_get_set;
            set => @Tins_get_set = value;
        }

        /// <summary>
        ///     شماره شناسه نوع شخص خریدار
        /// </summary>
        public int Dom_ID_CustomerType
        {
            get => @Dom_ID_CustomerType_get_set;
            set => @Dom_ID_CustomerType_get_set = value;
        }

        /// <summary>
        ///     نوع شخص خریدار
        /// </summary>
        [DisplayName("نوع شخص خریدار")]
        public int Tob
        {
            // Tob is a plain int and starts at 0 like every non-nullable int here.
            get => @Tob_get_set;
            set => @Tob_get_set = value;
        }

        /// <summary>
        ///     شماره/شناسه ملی/شناسه مشاركت مدنی/كد فراگیر خریدار
        /// </summary>
        [DisplayName("شماره/شناسه ملی/شناسه مشاركت مدنی/كد فراگیر خریدار")]
        public string Bid
        {
            get => @Bid_get_set;
            set => @Bid_get_set = value;
        }

        /// <summary>
        ///     شماره اقتصادی خریدار
        /// </summary>
        [DisplayName("شماره اقتصادی خریدار")]
        public string Tinb
        {
            get => @Tinb_get_set;
            set => @Tinb_get_set = value;
        }

        /// <summary>
        ///     كد شعبه فروشنده
        /// </summary>
        [DisplayName("كد شعبه فروشنده")]
        public string Sbc
        {
            get => @Sbc_get_set;
            set => @Sbc_get_set = value;
        }

        /// <summary>
        ///     كد پستی خریدار
        /// </summary>
        [DisplayName("كد پستی خریدار")]
        public string Bpc
        {
            // Storing the postal code as a string keeps leading zeros that a numeric type would
            // drop.
            get => @Bpc_get_set;
            set => @Bpc_get_set = value;
        }

        /// <summary>
        ///     كد شعبه خریدار
        /// </summary>
        [DisplayName("كد شعبه خریدار")]
        public string Bbc
        {
            get => @Bbc_get_set;
            set => @Bbc_get_set = value;
        }

        /// <summary>
        ///     شماره شناسه نوع پرواز
        /// </summary>
        public int Dom_ID_FlyType
        {
            get => @Dom_ID_FlyType_get_set;
            set => @Dom_ID_FlyType_get_set = value;
        }

        /// <summary>
        ///     نوع پرواز
        /// </summary>
        [DisplayName("نوع پرواز")]
        public int Ft
        {
            get => @Ft_get_set;
            set => @Ft_get_set = value;
        }

        /// <summary>
        ///     شماره گذرنامه خریدار
        /// </summary>
        [DisplayName("شماره گذرنامه خریدار")]
        public string Bpn
        {
            get => @Bpn_get_set;
            set => @Bpn_get_set = value;
        }

        /// <summary>
        ///     شماره پروانه گمركی فروشنده
        /// </summary>
        [DisplayName("شماره پروانه گمركی فروشنده")]
        public string Scln
        {
            get => @Scln_get_set;
            set => @Scln_get_set = value;
        }

        /// <summary>
        ///     كد گمرک محل اظهار
        /// </summary>
        [DisplayName("كد گمرک محل اظهار")]
        public string Scc
        {
            get => @Scc_get_set;
            set => @Scc_get_set = value;
        }

        /// <summary>
        ///     شناسه یکتای ثبت قرارداد فروشنده
        /// </summary>
        [DisplayName("شناسه یکتای ثبت قرارداد فروشنده")]
        public string Crn
        {
            get => @Crn_get_set;
            set => @Crn_get_set = value;
        }

        /// <summary>
        ///     شماره اشتراک/ شناسه بهره بردار قبض
        /// </summary>
        [DisplayName("شماره اشتراک/ شناسه بهره بردار قبض")]
        public string Billid
        {
            get => @Billid_get_set;
            set => @Billid_get_set = value;
        }

        /// <summary>
        ///     مجموع مبلغ قبل از كسر تخفیف
        /// </summary>
        [DisplayName("مجموع مبلغ قبل از كسر تخفیف")]
        public decimal Tprdis
        {
            // decimal keeps base-10 amounts exact: 0.1 plus 0.2 is exactly 0.3 here, where double
            // would give 0.30000000000000004.
            get => @Tprdis_get_set;
            set => @Tprdis_get_set = value;
        }

        /// <summary>
        ///     مجموع تخفیفات
        /// </summary>
        [DisplayName("مجموع تخفیفات")]
        public decimal Tdis
        {
            get => @Tdis_get_set;
            set => @Tdis_get_set = value;
        }

        /// <summary>
        ///     مجموع مبلغ پس از كسر تخفیف
        /// </summary>
        [DisplayName("مجموع مبلغ پس از كسر تخفیف")]
        public decimal Tadis
        {
            // Tadis is not derived in this getter. With Tprdis at 1000 and Tdis at 100, Tadis
            // still returns whatever was last assigned, or 0, not 900, until a caller sets it.
            get => @Tadis_get_set;
            set => @Tadis_get_set = value;
        }

        /// <summary>
        ///     مجموع مالیات بر ارزش افزوده
        /// </summary>
        [DisplayName("مجموع مالیات بر ارزش افزوده")]
        public decimal Tvam
        {
            get => @Tvam_get_set;
            set => @Tvam_get_set = value;
        }

        /// <summary>
        ///     مجموع سایر مالیات، عوارض و وجوه قانونی
        /// </summary>
        [DisplayName("مجموع سایر مالیات، عوارض و وجوه قانونی")]
        public decimal Todam
        {
            get => @Todam_get_set;
            set => @Todam_get_set = value;
        }

        /// <summary>
        ///     مجموع صورتحساب
        /// </summary>
        [DisplayName("مجموع صورتحساب")]
        public decimal Tbill
        {
            // Tbill returns the stored value only; it is never summed from the other totals or
            // from TaxPayments.
            get => @Tbill_get_set;
            set => @Tbill_get_set = value;
        }

        /// <summary>
        ///     شناسه نوع تسویه
        /// </summary>
        public int Dom_ID_SettlementType
        {
            get => @Dom_ID_SettlementType_get_set;
            set => @Dom_ID_SettlementType_get_set = value;
        }

        /// <summary>
        ///     روش تسویه
        /// </summary>
        [DisplayName("روش تسویه")]
        public int Setm
        {
            // Setm is stored apart from Dom_ID_SettlementType, and neither setter updates the
            // other.
            get => @Setm_get_set;
            set => @Setm_get_set = value;
        }

        /// <summary>
        ///     مبلغ پرداختی نقدی
        /// </summary>
        [DisplayName("مبلغ پرداختی نقدی")]
        public decimal Cap
        {
            // Cap starts at 0, so an unfilled cash amount cannot be told apart from a real zero
            // payment.
            get => @Cap_get_set;
            set => @Cap_get_set = value;
        }

        /// <summary>
        ///     مبلغ پرداختی نسیه
        /// </summary>
        [DisplayName("مبلغ پرداختی نسیه")]
        public decimal Insp
        {
            get => @Insp_get_set;
            set => @Insp_get_set = value;
        }

        /// <summary>
        ///     مجموع سهم مالیات بر ارزش افزوده از پرداخت
        /// </summary>
        [DisplayName("مجموع سهم مالیات بر ارزش افزوده از پرداخت")]
        public decimal Tvop
        {
            get => @Tvop_get_set;
            set => @Tvop_get_set = value;
        }

        /// <summary>
        ///     شماره شناسه نوع پرداخت مالیات بر ارزش افزوده
        /// </summary>
        public int Dom_ID_VatPaymentType
        {
            get => @Dom_ID_VatPaymentType_get_set;
            set => @Dom_ID_VatPaymentType_get_set = value;
        }

        /// <summary>
        ///     عدم پرداخت مالیات بر ارزش افزوده خریدار
        /// </summary>
        [DisplayName("عدم پرداخت مالیات بر ارزش افزوده خریدار")]
        public int Dpvb
        {
            // Dpvb is an int, not a bool, so any number can be stored; nothing here limits it to
            // two values.
            get => @Dpvb_get_set;
            set => @Dpvb_get_set = value;
        }

        /// <summary>
        ///     مالیات موضوع ماده
        /// </summary>
        [DisplayName("مالیات موضوع ماده")]
        public decimal Tax17
        {
            // Tax17 is one more stored decimal, with no link to Tvam or Todam in this class.
            get => @Tax17_get_set;
            set => @Tax17_get_set = value;
        }

        /// <summary>
        ///     شماره کوتاژ اظهارنامه گمرکی
        /// </summary>
        [DisplayName("شماره کوتاژ اظهارنامه گمرکی")]
        public string Cdcn
        {
            get => @Cdcn_get_set;
            set => @Cdcn_get_set = value;
        }

        /// <summary>
        ///     تاریخ کوتاژ اظهارنامه گمرکی
        /// </summary>
        [DisplayName("تاریخ کوتاژ اظهارنامه گمرکی")]
        public int Cdcd
        {
            get => @Cdcd_get_set;
            set => @Cdcd_get_set = value;
        }

        /// <summary>
        ///     مجموع وزن خالص
        /// </summary>
        [DisplayName("مجموع وزن خالص")]
        public decimal Tonw
        {
            // Tonw, Torv and Tocv are totals kept as assigned and are not summed from sg or
            // TaxDetails.
            get => @Tonw_get_set;
            set => @Tonw_get_set = value;
        }

        /// <summary>
        ///     مجموع ارزش ریالی
        /// </summary>
        [DisplayName("مجموع ارزش ریالی")]
        public decimal Torv
        {
            get => @Torv_get_set;
            set => @Torv_get_set = value;
        }

        /// <summary>
        ///     مجموع ارزش ارزی
        /// </summary>
        [DisplayName("مجموع ارزش ارزی")]
        public decimal Tocv
        {
            get => @Tocv_get_set;
            set => @Tocv_get_set = value;
        }

        /// <summary>
        ///     شماره اقتصادی آژانس
        /// </summary>
        [DisplayName("شماره اقتصادی آژانس")]
        public string tinc
        {
            // Under default System.Text.Json settings, the JSON key is the property name as
            // written, so tinc is emitted in lower case while Tins keeps its capital.
            get => @tinc_get_set;
            set => @tinc_get_set = value;
        }

        /// <summary>
        ///     شماره بارنامه
        /// </summary>
        [DisplayName("شماره بارنامه")]
        public string lno
        {
            get => @lno_get_set;
            set => @lno_get_set = value;
        }

        /// <summary>
        ///     شماره بارنامه مرجع
        /// </summary>
        [DisplayName("شماره بارنامه مرجع")]
        public string lrno
        {
            get => @lrno_get_set;
            set => @lrno_get_set = value;
        }

        /// <summary>
        ///     کشور مبدا
        /// </summary>
        [DisplayName("کشور مبدا")]
        public string ocu
        {
            // Origin and destination values are plain strings; no code list or format is checked
            // here.
            get => @ocu_get_set;
            set => @ocu_get_set = value;
        }

        /// <summary>
        ///     شهر مبدا
        /// </summary>
        [DisplayName("شهر مبدا")]
        public string oci
        {
            get => @oci_get_set;
            set => @oci_get_set = value;
        }

        /// <summary>
        ///     کشور مقصد
        /// </summary>
        [DisplayName("کشور مقصد")]
        public string dco
        {
            get => @dco_get_set;
            set => @dco_get_set = value;
        }

        /// <summary>
        ///     شهر مقصد
        /// </summary>
        [DisplayName("شهر مقصد")]
        public string dci
        {
            get => @dci_get_set;
            set => @dci_get_set = value;
        }

        /// <summary>
        ///     شناسه ملی/شماره ملی/ شناسه مشارکت مدنی/ کد فراگیر اتباع غیر ایرانی فرستنده
        /// </summary>
        [DisplayName("شناسه ملی/شماره ملی/ شناسه مشارکت مدنی/ کد فراگیر اتباع غیر ایرانی فرستنده")]
        public string tid
        {
            get => @tid_get_set;
            set => @tid_get_set = value;
        }

        /// <summary>
        ///     شناسه مل ی/شماره ملی/ شناسه مشارکت مدنی/ کد فراگیر اتباع غیر ایرانی گیرنده
        /// </summary>
        [DisplayName("شناسه مل ی/شماره ملی/ شناسه مشارکت مدنی/ کد فراگیر اتباع غیر ایرانی گیرنده")]
        public string rid
        {
            get => @rid_get_set;
            set => @rid_get_set = value;
        }

        /// <summary>
        ///     شماره شناسه نوع بارنامه
        /// </summary>
        [DisplayName("نوع بارنامه/نوع حمل")]
        public int? Dom_ID_LadingType
        {
            // Unlike the other Dom_ID_ properties, this one is int? and carries a DisplayName, so
            // it can be null and still shows a label in bound views.
            get => @Dom_ID_LadingType_get_set;
            set => @Dom_ID_LadingType_get_set = value;
        }

        /// <summary>
        ///     شماره ناوگان
        /// </summary>
        [DisplayName("شماره ناوگان")]
        public string cno
        {
            get => @cno_get_set;
            set => @cno_get_set = value;
        }

        /// <summary>
        ///     شناسه ملی/شماره ملی/ شناسه مشارکت مدنی/ کد فراگیر اتباع غیر ایرانی راننده (در حمل و نقل جاده ای)
        /// </summary>
        [DisplayName("شناسه ملی/شماره ملی/ شناسه مشارکت مدنی/ کد فراگیر اتباع غیر ایرانی راننده (در حمل و نقل جاده ای)")]
        public string did
        {
            get => @did_get_set;
            set => @did_get_set = value;
        }

        /// <summary>
        ///     شماره اعلامیه بورس
        /// </summary>
        [DisplayName("شماره اعلامیه بورس")]
        public string asn
        {
            get => @asn_get_set;
            set => @asn_get_set = value;
        }

        /// <summary>
        ///     تاریخ اعلامیه بورس
        /// </summary>
        [DisplayName("تاریخ اعلامیه بورس")]
        public int? asd
        {
            // asd returns null when no date was given, instead of the 0 that Cdcd would show.
            get => @asd_get_set;
            set => @asd_get_set = value;
        }

        /// <summary>
        ///     شناسه یکتای بیمه نامه
        /// </summary>
        [DisplayName("شناسه یکتای بیمه نامه")]
        public string In
        {
            // Within this class, In refers to this string property.
            get => @In_get_set;
            set => @In_get_set = value;
        }

        /// <summary>
        ///     شناسه یکتای الحاقیه
        /// </summary>
        [DisplayName("شناسه یکتای الحاقیه")]
        public string an
        {
            get => @an_get_set;
            set => @an_get_set = value;
        }

        /// <summary>
        ///     توضیحات
        /// </summary>
        [DisplayName("توضیحات")]
        public string Description
        {
            get => @Description_get_set;
            set => @Description_get_set = value;
        }

        /// <summary>
        ///     توضیحات سیستمی
        /// </summary>
        [DisplayName("توضیحات سیستمی")]
        public string SystemTitle
        {
            get => @SystemTitle_get_set;
            set => @SystemTitle_get_set = value;
        }

        /// <summary>
        ///     شماره پیگیری
        /// </summary>
        public string ReferenceNumber
        {
            // ReferenceNumber has no DisplayName, so bound views show its raw name.
            get => @ReferenceNumber_get_set;
            set => @ReferenceNumber_get_set = value;
        }

        /// <summary>
        ///     کدینگ تسا برگشتی
        /// </summary>
        public string UID
        {
            get => @UID_get_set;
            set => @UID_get_set = value;
        }

        /// <summary>
        ///     گویای مالیات ارسالی تسا
        /// </summary>
        public string Guid
        {
            // Inside this class an unqualified Guid names this string property, so the System.Guid
            // type has to be written out in full here.
            get => @Guid_get_set;
            set => @Guid_get_set = value;
        }

        /// <summary>
        ///     خطا
        /// </summary>
        public string Error
        {
            get => @Error_get_set;
            set => @Error_get_set = value;
        }

        /// <summary>
        ///     هشدار
        /// </summary>
        public string Warning
        {
            get => @Warning_get_set;
            set => @Warning_get_set = value;
        }

        /// <summary>
        ///     اطلاعات کافه تامین
        /// </summary>
        public string JsonData
        {
            // JsonData is returned exactly as stored, with no parsing on read.
            get => @JsonData_get_set;
            set => @JsonData_get_set = value;
        }

        /// <summary>
        ///     صورتحساب موضوع ماده 9
        /// </summary>
        [DisplayName("صورتحساب موضوع ماده 9")]
        public int? Insr
        {
            // Insr reads null until set; callers need a HasValue check before using it.
            get => @Insr_get_set;
            set => @Insr_get_set = value;
        }

        /// <summary>
        ///     یادداشت 1
        /// </summary>
        [DisplayName("یادداشت 1")]
        public string Nti1
        {
            // Nti1 and Nti2 are independent strings with no length limit applied here.
            get => @Nti1_get_set;
            set => @Nti1_get_set = value;
        }

        /// <summary>
        ///     یادداشت 2
        /// </summary>
        [DisplayName("یادداشت 2")]
        public string Nti2
        {
            get => @Nti2_get_set;
            set => @Nti2_get_set = value;
        }
        /// <summary>
        /// virtual lets a derived type override the list, which EF Core's lazy-loading proxies rely
        /// on when that feature is switched on.
        /// </summary>
        public virtual List<TaxDetail> TaxDetails
        {
            get => @TaxDetails_get_set;
            set => @TaxDetails_get_set = value;
        }
        /// <summary>
        /// TaxPayments is null on a new instance, so adding a payment first needs a list assigned.
        /// </summary>
        public virtual List<TaxPayment> TaxPayments
        {
            get => @TaxPayments_get_set;
            set => @TaxPayments_get_set = value;
        }
        /// <summary>
        /// sg keeps its lower-case name, which becomes the serialized key under default
        /// System.Text.Json naming.
        /// </summary>
        public virtual List<TaxShippingGood> sg
        {
            get => @sg_get_set;
            set => @sg_get_set = value;
        }

        /// <summary>
        ///     تاریخ
        /// </summary>
        [NotMapped]
        public int Tarikh
        {
            // NotMapped only keeps Tarikh out of the database mapping. Its public get and set
            // still expose it to System.Text.Json and XmlSerializer, so it is written out on
            // serialization, and it reads 0 on any instance loaded from the database.
            get => @Tarikh_get_set;
            set => @Tarikh_get_set = value;
        }

        /// <summary>
        ///     ساعت
        /// </summary>
        [NotMapped]
        public int Saat
        {
            // Saat is never computed from Datetime; like Tarikh, it is not saved and reads 0 after
            // a load.
            get => @Saat_get_set;
            set => @Saat_get_set = value;
        }

        /// <summary>
        ///     تاریخ شمسی نمایشی از خاصیت تاریخ
        /// </summary>
        [NotMapped]
        public string PersianDateTime
        {
            // The getter returns stored text only and does not build it from Datetime or Tarikh,
            // so it stays null until a caller assigns it.
            get => @PersianDateTime_get_set;
            set => @PersianDateTime_get_set = value;
        }

        /// <summary>
        ///     کد فاکتور
        /// </summary>
        [DisplayName("کد فاکتور")]
        [NotMapped]
        public int Code
        {
            // Code has both a DisplayName and NotMapped, so it shows a label in bound views but is
            // never saved, and it reads 0 on any instance loaded from storage.
            get => @Code_get_set;
            set => @Code_get_set = value;
        }
        #endregion
    }
    #endregion
}
