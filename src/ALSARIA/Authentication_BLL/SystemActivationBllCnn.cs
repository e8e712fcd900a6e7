/*
 * Decides whether a numbered subsystem may be used by the current user and reports a refusal in a
 * readable form. The constructor fills MessageEntries, a lookup from each SystemsType value,
 * written as a string, to its display name. Every per-system IsActive… method forwards its enum
 * value to the general IsActiveSystem overloads. Those first read the licence kind from the
 * Configuration table through the given connection, then check CurrentUser.lstActivedSystem. On a
 * refusal they either throw HiException or return false, depending on the throwException flag. The
 * caller supplies the connection, and each check makes its own query with it.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System;
using App.State;
using Dapper;
using ALSARIA.EntityView;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Authentication_BLL
{
    /// <summary>
    /// These attributes only hide the class from designers and IntelliSense; they do not change how
    /// the code runs. Being abstract, the class is used only through a derived type.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class SystemActivationBllCnn: BLL
    {
        /// <summary>
        /// Public and mutable, so callers can add or replace entries. Lookups use FirstOrDefault,
        /// so if two entries share a key, the first one added wins.
        /// </summary>
        public List<KeyValue> MessageEntries;

        /// <summary>
        /// currentUser goes to the BLL base, which supplies the CurrentUser used by IsActiveSystem.
        /// The base also supplies the res object that the refusal messages are written into.
        /// </summary>
        public SystemActivationBllCnn(CurrentUserView currentUser) : base(currentUser)
        {
            // Keys are the integer enum values converted to text, for example "5" for a member
            // whose value is 5. IsActiveSystem turns them back into integers with
            // Utility.Types.ToInt to compare them with the requested id. An id with no entry here
            // still works, but its message shows the fallback text instead of a name.
            MessageEntries = new List<KeyValue>();
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Prescription).ToString(), Value = "سيستم نسخه الكترونيکی" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Purchase).ToString(), Value = "سيستم خريد" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Sales).ToString(), Value = "سيستم فروش" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Treasury).ToString(), Value = "سيستم خزانه دار" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Repair).ToString(), Value = "سيستم تعمیرگاه" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.StockTaking).ToString(), Value = "سيستم جرد انبار" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.UsersManagement).ToString(), Value = "مدیریت کاربران" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Store).ToString(), Value = "سيستم مديريت انبارها" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Product).ToString(), Value = "سيستم كالا و خدمات" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.GoodsManagement).ToString(), Value = "مدیریت مواد و کالا" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.ManagmentJob).ToString(), Value = "سيستم مديريت كارها" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.PersonelManagement).ToString(), Value = "مديريت كاركنان" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.TimeCard).ToString(), Value = "سيستم كارت تردد"});
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Contractor).ToString(), Value = "سيستم پيمانكاران"});
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Project).ToString(), Value = "سيستم مديريت پروژه" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.TrustedGoods).ToString(), Value = "کالاهای امانی" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Club).ToString(), Value = "باشگاه مشتریان" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.ManagmentOrganization).ToString(), Value = "مدیريت سازمان" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.ManagmentCarwash).ToString(), Value = "مدیريت کارواش یا شستشوی خودرو" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.VisitorsManagement).ToString(), Value = "سيستم مديريت مراجعين" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.DistributionChannel).ToString(), Value = "کانالهای توزيع و پخش کالا"});
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.RealEstateSystem).ToString(), Value = "بنگاه معاملات ملکی" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.AutoCallSystem).ToString(), Value = "تماس خودکار با مشتریان" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.UserAudit).ToString(), Value = "حسابرسی سیستم" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.BoothSystem).ToString(), Value = "سیستم مدیریت نمایشگاه و غرفه" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.PartnerSystem).ToString(), Value = "حقوق شرکا" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.SalaryVoucher).ToString(), Value = "حقوق و دستمزد و انعام" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.FinanceCoding).ToString(), Value = "کدینگ حسابداری" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.GeneralAccounting).ToString(), Value = "حسابداری عمومی" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.SaleVoucher).ToString(), Value = "سند فروش" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.TreasuryVoucher).ToString(), Value = "سند خزانه داری" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.ManagementAccount).ToString(), Value = "مدیریت حساب" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.ProductVoucher).ToString(), Value = "سند حسابداری محصول" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.PurchaseVoucher).ToString(), Value = "سند خرید" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.ProjectVoucher).ToString(), Value = "سند حسابداری پروژه" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.ContractVoucher).ToString(), Value = "سند حسابدارى قراردادها" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Sms).ToString(), Value = "سيستم پيامك" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Barcode).ToString(), Value = "سيستم بارکد" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.ReportGenerator).ToString(), Value = "سيستم تهيه گزارش ها" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Tax).ToString(), Value = "سيستم مالياتي" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.PosBankManagement).ToString(), Value = "کارتخوان بانکی" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Salary).ToString(), Value = "حقوق و دستمزد" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.CustomerClub).ToString(), Value = "باشگاه مشتريان" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Kala).ToString(), Value = "سریال کالا" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Email).ToString(), Value = "سیستم پست الکترونیکی" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Scales).ToString(), Value = "سیستم مدیریت ترازو" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.PaymentGateway).ToString(), Value = "دروازه پرداخت" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.Attachment).ToString(), Value = "مدیریت اسناد ضمیمه ای" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.WebsiteManager).ToString(), Value = "مدیریت سایت" });
            MessageEntries.Add(new KeyValue { Key = ((int)SystemsType.GoldSystem).ToString(), Value = "سیستم طلا" });
        }

        /// <summary>
        /// All the single-system wrappers below use the two-argument overload, so throwException is
        /// true. Each of them therefore either returns true or throws HiException, and never
        /// returns false.
        /// </summary>
        public bool IsActivePrescriptionSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Prescription, cnn);
        }
        public bool IsActivePurchaseSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Purchase, cnn);
        }
        public bool IsActiveSaleSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Sales, cnn);
        }
        public bool IsActiveTreasurySystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Treasury, cnn);
        }
        public bool IsActiveRepairSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Repair, cnn);
        }
        public bool IsActiveStockTakingSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.StockTaking, cnn);
        }
        public bool IsActiveUsersManagementSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.UsersManagement, cnn);
        }
        public bool IsActiveStoreSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Store, cnn);
        }
        public bool IsActiveProductSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Product, cnn);
        }
        public bool IsActiveGoodsManagementSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.GoodsManagement, cnn);
        }
        public bool IsActiveManagmentJobSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.ManagmentJob, cnn);
        }
        public bool IsActivePersonelManagementSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.PersonelManagement, cnn);
        }
        public bool IsActiveTimeCardSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.TimeCard, cnn);
        }
        public bool IsActiveContractorSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Contractor, cnn);
        }
        public bool IsActiveProjectSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Project, cnn);
        }
        /// <summary>
        /// Unlike most wrappers, this one and the next few drop the "System" suffix, but they
        /// behave the same way.
        /// </summary>
        public bool IsActiveTrustedGoods(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.TrustedGoods, cnn);
        }
        public bool IsActiveClub(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Club, cnn);
        }
        public bool IsActiveManagmentOrganization(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.ManagmentOrganization, cnn);
        }
        public bool IsActiveManagmentCarwash(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.ManagmentCarwash, cnn);
        }
        public bool IsActiveVisitorsManagement(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.VisitorsManagement, cnn);
        }
        public bool IsActiveDistributionChannel(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.DistributionChannel, cnn);
        }
        public bool IsActiveRealEstateSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.RealEstateSystem, cnn);
        }
        /// <summary>
        /// AutoCallSystem is one of the three ids that IsActiveSystem rejects outright under a
        /// Pilot licence, even if CurrentUser lists it as active.
        /// </summary>
        public bool IsActiveAutoCallSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.AutoCallSystem, cnn);
        }
        public bool IsActiveUserAuditSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.UserAudit, cnn);
        }
        public bool IsActiveBoothSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.BoothSystem, cnn);
        }
        public bool IsActivePartnerSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.PartnerSystem, cnn);
        }
        public bool IsActiveSalaryVoucherSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.SalaryVoucher, cnn);
        }

        /// <summary>
        /// Lets callers pass the enum directly and choose whether a refusal throws or returns
        /// false. This overload is the way to get a false result instead of an exception.
        /// </summary>
        public bool IsActiveSystem(SystemsType id, bool throwException, SqlConnection cnn)
        {
            return IsActiveSystem((int)id, throwException, cnn);
        }
        /// <summary>
        /// Defaults to throwing, which is what every named wrapper relies on.
        /// </summary>
        public bool IsActiveSystem(int id, SqlConnection cnn)
        {
            return IsActiveSystem(id, true, cnn);
        }
        /// <summary>
        /// Runs two checks in order: the licence restriction for Pilot, then the per-user
        /// activation list. Both refusal paths fill the shared res object in the same way, so a
        /// caught HiException carries a Farsi message with the system's name and an English message
        /// carrying the numeric id.
        /// </summary>
        public bool IsActiveSystem(int id, bool throwException, SqlConnection cnn)
        {
            // Queries the database on every call, so every activation check costs one round trip
            // on cnn.
            var licenceType = GetLicenceType(cnn);
            // A Pilot licence is also what GetLicenceType returns when no configuration value is
            // stored, so an unconfigured database gets these restrictions.
            if (licenceType == NoeGhofl.Pilot)
            {
                // Under Pilot, Sms, AutoCallSystem and Tax are refused here, before the user's
                // activation list is consulted.
                List<int> list = new List<int>() { (int)SystemsType.Sms, (int)SystemsType.AutoCallSystem, (int)SystemsType.Tax };
                if (list.Any(a => a == id))
                {
                    // The name is looked up by parsing each key back to an int. Example: for id
                    // equal to (int)SystemsType.Sms, the entry added for Sms is matched and its
                    // Value appears in the message.
                    var t = MessageEntries.FirstOrDefault(a => Utility.Types.ToInt(a.Key) == id);
                    // Gives a placeholder name so the message can still be built for an id with no
                    // entry.
                    if (t == null)
                        t = new KeyValue { Value = "نامشخص" };

                    // This message differs from the generic refusal below, so a user can tell a
                    // licence-level block from a system that is simply not activated.
                    res.FarsiMessage = $@"امکان استفاده از سيستم {t.Value} در نسخه اصلی نرم افزار وجود دارد." + Environment.NewLine + "نام سيستم :" + t.Value?.ToString();
                    // Keeps the raw numeric id in the English message, which helps when the
                    // display name is only the fallback.
                    res.EnglishMessage = $"SystemId :{id}";
                    // Marks the error as an expected business refusal rather than a fault, so the
                    // stack trace is not shown.
                    res.HideStackTrace = true;

                    // When throwException is false, res is still filled, so the caller can read
                    // the reason after getting false.
                    if (throwException)
                        throw new HiException(res);

                    return false;
                }
            }

            // Fails when the list is null, when it is empty, or when it lacks id. If the list is
            // null, the left operand is already true, so the right-hand Any is never evaluated and
            // no null dereference happens. Example: the list holds only the Sales id and id is the
            // Purchase id, so the request is refused.
            if (!(CurrentUser.lstActivedSystem != null
                && CurrentUser.lstActivedSystem.Any())
                || (!CurrentUser.lstActivedSystem.Any(a => a == id)))
            {
                // Uses the same name lookup and fallback as the Pilot branch.
                var t = MessageEntries.FirstOrDefault(a => Utility.Types.ToInt(a.Key) == id);
                if (t == null)
                    t = new KeyValue { Value = "نامشخص" };

                res.FarsiMessage = $@"سيستم موردنظر فعال نيست.{Environment.NewLine}نام سيستم :" + t.Value?.ToString();
                res.EnglishMessage = $"SystemId :{id}";
                res.HideStackTrace = true;

                // With the default flag this throws, so any code after an IsActive… wrapper call
                // runs only for an active system.
                if (throwException)
                    throw new HiException(res);

                return false;
            }

            // Reached only if the licence check and the user-list check both pass. Under a
            // non-Pilot licence, only the user list matters.
            return true;
        }

        public bool IsActiveFinanceCodingSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.FinanceCoding, cnn);
        }
        public bool IsActiveGeneralAccountingSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.GeneralAccounting, cnn);
        }
        public bool IsActiveSaleVoucherSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.SaleVoucher, cnn);
        }
        public bool IsActiveTreasuryVoucherSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.TreasuryVoucher, cnn);
        }
        public bool IsActiveManagementAccountSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.ManagementAccount, cnn);
        }
        public bool IsActiveProductVoucherSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.ProductVoucher, cnn);
        }
        public bool IsActivePurchaseVoucherSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.PurchaseVoucher, cnn);
        }
        public bool IsActiveProjectVoucherSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.ProjectVoucher, cnn);
        }
        public bool IsActiveContractVoucherSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.ContractVoucher, cnn);
        }
        /// <summary>
        /// Under a Pilot licence this always throws, whatever the user's list says.
        /// </summary>
        public bool IsActiveSmsSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Sms, cnn);
        }
        public bool IsActiveBarcodeSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Barcode, cnn);
        }
        public bool IsActiveReportGeneratorSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.ReportGenerator, cnn);
        }
        /// <summary>
        /// Tax is also on the Pilot block list, so this behaves like the Sms check under that
        /// licence.
        /// </summary>
        public bool IsActiveTaxSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Tax, cnn);
        }
        public bool IsActivePosBankManagement(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.PosBankManagement, cnn);
        }
        public bool IsActiveSalarySystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Salary, cnn);
        }
        public bool IsActiveCustomerClubSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.CustomerClub, cnn);
        }
        public bool IsActiveKalaSerial(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Kala, cnn);
        }
        public bool IsActiveEmailSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Email, cnn);
        }
        public bool IsActiveScalesManagement(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Scales, cnn);
        }
        public bool IsActivePaymentGateway(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.PaymentGateway, cnn);
        }
        public bool IsActiveAttachment(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.Attachment, cnn);
        }
        public bool IsActiveWebsiteManager(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.WebsiteManager, cnn);
        }
        public bool IsActiveGoldSystem(SqlConnection cnn)
        {
            return IsActiveSystem((int)SystemsType.GoldSystem, cnn);
        }

        /// <summary>
        /// Returns an empty string both when no row exists and when its Value is null, so the
        /// caller has a single case to test.
        /// </summary>
        private string GetLicenceTypeFromDatabase(SqlConnection cnn)
        {
            string sql = "";
            // Table and column names come from nameof on the Configuration class and its
            // properties, so renaming those members changes the SQL. The key is an integer enum
            // value placed directly into the text.
            sql = $"select {nameof(Configuration.Value)} from {nameof(Configuration)} where {nameof(Configuration.Key)}={(int)Modules.SysActivation}";
            // Dapper maps the single selected column onto Configuration.Value, and any other
            // properties keep their defaults. When there are no rows the result is null, and when
            // there are several only the first is used.
            var item = cnn.QueryFirstOrDefault<Configuration>(sql);
            if (item != null)
                return item.Value ?? "";
            return "";
        }

        /// <summary>
        /// Turns the stored configuration text into a NoeGhofl value. A missing or empty value
        /// becomes Pilot.
        /// </summary>
        public NoeGhofl GetLicenceType(SqlConnection cnn)
        {
            var t = GetLicenceTypeFromDatabase(cnn);
            if (string.IsNullOrEmpty(t))
                return NoeGhofl.Pilot;

            // The stored text is decrypted first and then deserialized into a ValueHolder. Whether
            // a malformed or undecryptable value throws depends on these helpers, and this method
            // does not catch anything.
            var item = Utility.Common.DeserializeObject<ValueHolder>(Utility.Security.Decrypt(t));

            // If deserialization gives null, a new ValueHolder is used, so the cast below still
            // runs with that object's default Value.
            if (item == null)
                item = new ValueHolder();

            // The cast does not check that the number matches a defined NoeGhofl member, so an
            // unknown number passes through as an undefined enum value. Such a value is treated as
            // non-Pilot by IsActiveSystem.
            return (NoeGhofl)item.Value;
        }
    }
}
