/*
 * Wraps a SQL Server database for the ALSARIA code in an Entity Framework Core context. The
 * constructor stores a connection string, OnConfiguring hands it to UseSqlServer, and the DbSet
 * properties make up the model with no fluent configuration. Beside EF queries, a set of raw SQL
 * helpers runs plain command text on the context's own DbConnection. They open that connection
 * through EF when needed and attach the context's current transaction, so raw SQL and SaveChanges
 * can share one transaction started through Database. ExecuteNonQuery and ExecuteScalar close the
 * connection again when no transaction is active, while the three reader-based helpers leave it
 * open. The typed scalar helpers all go through ExecuteScalar and turn a missing or NULL value
 * into 0 or an empty string before converting.
 */
using Dapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Dynamic;

namespace ALSARIA.Entity
{
    /// <summary>
    /// Each instance is bound to the single connection string given to its constructor. There is no
    /// constructor taking DbContextOptions, so all configuration passes through OnConfiguring.
    /// </summary>
    public class HesabdariDBDataContext : DbContext
    {
        /// <summary>
        /// Holds the connection string for this instance. OnConfiguring and ConnectionString read
        /// it, and nothing changes it after the constructor.
        /// </summary>
        private string _cnn = "";

        /// <summary>
        /// The string is stored without any check, so a null or malformed value fails only when the
        /// context is first used and EF builds its options or opens the connection.
        /// </summary>
        public HesabdariDBDataContext(string cnn)
        {
            _cnn = cnn;
        }

        /// <summary>
        /// The connection string the context was made with, in SQL Server form (callers open SqlConnections with it).
        /// </summary>
        internal string ConnectionString => _cnn;
    
        /// <summary>
        /// Each DbSet property adds its entity type to the model. Because OnModelCreating
        /// configures nothing, keys, table names and relations come from EF Core conventions and
        /// from any attributes on the entity classes.
        /// </summary>
        public DbSet<AccountDependency> AccountDependencies { get; set; }
        public DbSet<AccountItem> AccountItems { get; set; }
        public DbSet<AccountItemRole> AccountItemRoles { get; set; }
        public DbSet<Aghsat> Aghsats { get; set; }
        public DbSet<AmaliateSystem> AmaliateSystems { get; set; }
        public DbSet<ApiService> ApiServices { get; set; }
        public DbSet<Attachment> Attachments { get; set; }
        public DbSet<AttachmentImag> AttachmentImags { get; set; }
        public DbSet<BankAccount> BankAccounts { get; set; }
        public DbSet<BarCode> BarCodes { get; set; }
        public DbSet<Bargeh> Bargehs { get; set; }
        public DbSet<BargehDetail> BargehDetails { get; set; }
        public DbSet<BargehDetailProperty> BargehDetailProperties { get; set; }
        public DbSet<BargehProperty> BargehProperties { get; set; }
        public DbSet<Calendar> Calendars { get; set; }
        public DbSet<CalendarDetail> CalendarDetails { get; set; }
        public DbSet<CallerIdRing> CallerIdRings { get; set; }
        public DbSet<CommercialStore> CommercialStores { get; set; }
        public DbSet<CommercialStoreItem> CommercialStoreItems { get; set; }
        public DbSet<CommercialStoreItemRefrenceID> CommercialStoreItemRefrenceIDs { get; set; }
        public DbSet<Company> Companies { get; set; }
        public DbSet<Configuration> Configurations { get; set; }
        public DbSet<Contract> Contracts { get; set; }
        public DbSet<ContractHistory> ContractHistories { get; set; }
        public DbSet<ContractItem> ContractItems { get; set; }
        public DbSet<ContractProperty> ContractProperties { get; set; }
        public DbSet<ControlStructure> ControlStructures { get; set; }
        public DbSet<ControlStructureDetail> ControlStructureDetails { get; set; }
        public DbSet<ConvertGood> ConvertGoods { get; set; }
        public DbSet<ConvertGoodDetail> ConvertGoodDetails { get; set; }
        public DbSet<DaryaftPardakht> DaryaftPardakhts { get; set; }
        public DbSet<Domain> Domains { get; set; }
        public DbSet<Error> Errors { get; set; }
        public DbSet<Farayand> Farayands { get; set; }
        public DbSet<Finance_Cycle> Finance_Cycles { get; set; }
        public DbSet<Finance_Cycle_Detail> Finance_Cycle_Details { get; set; }
        public DbSet<Follow> Follows { get; set; }
        public DbSet<FollowAction> FollowActions { get; set; }
        public DbSet<FollowProperty> FollowProperties { get; set; }
        public DbSet<GardesheChek> GardesheCheks { get; set; }
        public DbSet<GroohAccountMali> GroohAccountMalis { get; set; }
        public DbSet<GroohAccountItem> GroohAccountItems { get; set; }
        public DbSet<GrooheAmaliateSystem> GrooheAmaliateSystems { get; set; }
        public DbSet<GroohKariPersenel> GroohKariPersenels { get; set; }
        public DbSet<Help> Helps { get; set; }
        public DbSet<kala> kalas { get; set; }
        public DbSet<KalaDarAnbar> KalaDarAnbars { get; set; }
        public DbSet<KalaProperty> KalaProperties { get; set; }
        public DbSet<KalaSerial> KalaSerials { get; set; }
        public DbSet<Karbar> Karbars { get; set; }
        public DbSet<KarbarPermission> KarbarPermissions { get; set; }
        public DbSet<KarbarProperty> KarbarProperties { get; set; }
        public DbSet<Mahdoodiat> Mahdoodiats { get; set; }
        public DbSet<Matter> Matters { get; set; }
        public DbSet<MatterProperty> MatterProperties { get; set; }
        public DbSet<OtherProperty> OtherProperties { get; set; }
        public DbSet<Payam> Payams { get; set; }
        public DbSet<People> Peoples { get; set; }
        public DbSet<PeopleProperty> PeopleProperties { get; set; }
        public DbSet<PeopleWorkGroup> PeopleWorkGroups { get; set; }
        public DbSet<PersenelEnterExit> PersenelEnterExits { get; set; }
        public DbSet<Phonebook> Phonebooks { get; set; }
        public DbSet<PhonebookGroup> PhonebookGroups { get; set; }
        public DbSet<PhoneNumber> PhoneNumbers { get; set; }
        public DbSet<Place> Places { get; set; }
        public DbSet<PlanningProgram> PlanningPrograms { get; set; }
        public DbSet<PlanningProgramDetail> PlanningProgramDetails { get; set; }
        public DbSet<PopularityBadge> PopularityBadges { get; set; }
        public DbSet<PopularityVote> PopularityVotes { get; set; }
        public DbSet<Prescription> Prescriptions { get; set; }
        public DbSet<PrescriptionDetail> PrescriptionDetails { get; set; }
        public DbSet<PrescriptionFormula> PrescriptionFormulas { get; set; }
        public DbSet<PrescriptionFormulaPattern> PrescriptionFormulaPatterns { get; set; }
        public DbSet<PrescriptionPeopleInfo> PrescriptionPeopleInfos { get; set; }
        public DbSet<PrescriptionPeoplePattern> PrescriptionPeoplePatterns { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<ProductDetail> ProductDetails { get; set; }
        public DbSet<ProductFormul> ProductFormuls { get; set; }
        public DbSet<ProductFormulDetail> ProductFormulDetails { get; set; }
        public DbSet<Question> Questions { get; set; }
        public DbSet<QuestionProperty> QuestionProperties { get; set; }
        public DbSet<Refer> Refers { get; set; }
        public DbSet<Repair> Repairs { get; set; }
        public DbSet<RepairDetail> RepairDetails { get; set; }
        public DbSet<RepairProperty> RepairProperties { get; set; }
        public DbSet<Role> Roles { get; set; }
        public DbSet<RoleItem> RoleItems { get; set; }
        public DbSet<SalaryTimecard> SalaryTimecards { get; set; }
        public DbSet<Sanad> Sanads { get; set; }
        public DbSet<SanadDetail> SanadDetails { get; set; }
        public DbSet<SanadFormat> SanadFormats { get; set; }
        public DbSet<SanadFormatDetail> SanadFormatDetails { get; set; }
        public DbSet<SanadRefrenceID> SanadRefrenceIDs { get; set; }
        public DbSet<Setting> Settings { get; set; }
        public DbSet<Shift> Shifts { get; set; }
        public DbSet<ShiftWorkGroup> ShiftWorkGroups { get; set; }
        public DbSet<Shortcut> Shortcuts { get; set; }
        public DbSet<SmsTemplate> SmsTemplates { get; set; }
        public DbSet<Station> Stations { get; set; }
        public DbSet<StockTaking> StockTakings { get; set; }
        public DbSet<StockTakingItem> StockTakingItems { get; set; }
        public DbSet<StoreDocument> StoreDocuments { get; set; }
        public DbSet<StoreDocumentAccount> StoreDocumentAccounts { get; set; }
        public DbSet<StoreDocumentAccountItem> StoreDocumentAccountItems { get; set; }
        public DbSet<StoreDocumentItem> StoreDocumentItems { get; set; }
        public DbSet<StoreDocumentItemRefrenceID> StoreDocumentItemRefrenceIDs { get; set; }
        public DbSet<Support> Supports { get; set; }
        public DbSet<SupportItem> SupportItems { get; set; }
        public DbSet<Tafsili> Tafsilis { get; set; }
        public DbSet<TafsiliProperty> TafsiliProperties { get; set; }
        public DbSet<TafsiliRemind> TafsiliReminds { get; set; }
        public DbSet<Taghvim> Taghvims { get; set; }
        public DbSet<TaghvimDetail> TaghvimDetails { get; set; }
        public DbSet<Task> Tasks { get; set; }
        public DbSet<TaskDependency> TaskDependencies { get; set; }
        public DbSet<TaskPermission> TaskPermissions { get; set; }
        public DbSet<TextMessage> TextMessages { get; set; }
        public DbSet<TimeCardActivity> TimeCardActivities { get; set; }
        public DbSet<UserRole> UserRoles { get; set; }
        public DbSet<UserSignInOut> UserSignInOuts { get; set; }
        public DbSet<UserTable> UserTables { get; set; }
        public DbSet<VersionUpdate> VersionUpdates { get; set; }
        public DbSet<VersionUpdateItem> VersionUpdateItems { get; set; }
        public DbSet<Voucher> Vouchers { get; set; }
        public DbSet<VoucherItem> VoucherItems { get; set; }
        public DbSet<VoucherRefrenceID> VoucherRefrenceIDs { get; set; }
        public DbSet<WorkGroup> WorkGroups { get; set; }
        public DbSet<YadAvari> YadAvaris { get; set; }
        public DbSet<License> Licenses { get; set; }
        public DbSet<Estate> Estates { get; set; }
        public DbSet<EstateProperty> EstateProperties { get; set; }
        public DbSet<EstateVisit> EstateVisits { get; set; }
        public DbSet<Post> Posts { get; set; }
        public DbSet<MatterStatistic> MatterStatistics { get; set; }
        public DbSet<Campaign> Campaigns { get; set; }
        public DbSet<CampaignItem> CampaignItems { get; set; }
        public DbSet<ContractRequest> ContractRequests { get; set; }
        public DbSet<ContractRequestItem> ContractRequestItems { get; set; }
        public DbSet<Booth> Booths { get; set; }
        public DbSet<BargehTax> BargehTaxs { get; set; }
        public DbSet<ProductFormulCombine> ProductFormulCombines { get; set; }
        public DbSet<Car> Cars { get; set; }
        public DbSet<SalarySheet> SalarySheets { get; set; }
        public DbSet<SalaryCalculationMethod> SalaryCalculationMethods { get; set; }
        public DbSet<SalaryCalculationMethodItem> SalaryCalculationMethodItems { get; set; }
        public DbSet<SalaryReceipt> SalaryReceipts { get; set; }
        public DbSet<SalaryReceiptItem> SalaryReceiptItems { get; set; }
        public DbSet<SalaryTimecardRelation> SalaryTimecardRelations { get; set; }
        public DbSet<TafsiliRole> TafsiliRoles { get; set; }
        public DbSet<PopularityCoupon> PopularityCoupons { get; set; }
        public DbSet<TimeCardShiftChange> TimeCardShiftChanges { get; set; }
        public DbSet<TaxHeader> TaxHeaders { get; set; }
        public DbSet<TaxDetail> TaxDetails { get; set; }
        public DbSet<TaxPayment> TaxPayments { get; set; }
        public DbSet<LicenseProperty> LicenseProperties { get; set; }
        public DbSet<Partner> Partners { get; set; }
        public DbSet<TaxGoods> TaxGoods { get; set; }
        public DbSet<TaxCustomer> TaxCustomers { get; set; }
        public DbSet<TariffPrice> TariffPrices { get; set; }
        public DbSet<TaskRequest> TaskRequests { get; set; }
        public DbSet<VallaZo> VallaZos { get; set; }
        public DbSet<AccountHeader> AccountHeaders { get; set; }
        public DbSet<AccountHeaderDependency> AccountHeaderDependencies { get; set; }
        public DbSet<Guarantee> Guaranties { get; set; }
        public DbSet<Billing> Billings { get; set; }
        public DbSet<BillingItem> BillingItems { get; set; }
        public DbSet<BillingProperty> BillingProperties { get; set; }
        public DbSet<PlanningProgramProperty> PlanningProgramProperties { get; set; }
        public DbSet<OnlineInvoice> OnlineInvoices { get; set; }
        public DbSet<OnlineInvoiceLog> OnlineInvoiceLogs { get; set; }
        public DbSet<OnlineInvoiceParameter> OnlineInvoiceParameters { get; set; }
        public DbSet<MatterNote> MatterNotes { get; set; }
        public DbSet<VoucherElectronicOffice> VoucherElectronicOffices { get; set; }
        public DbSet<VoucherElectronicOfficeItem> VoucherElectronicOfficeItems { get; set; }
        public DbSet<TaxShippingGood> TaxShippingGoods { get; set; }
        public DbSet<Page> Pages { get; set; }
        public DbSet<BargehGold> BargehGolds { get; set; }
        public DbSet<ApiKey> ApiKeys { get; set; }
        public DbSet<ApiKeyUsage> ApiKeyUsages { get; set; }
        public DbSet<ApiRequestLog> ApiRequestLogs { get; set; }
        public DbSet<PersonCardSelect> PersonCardSelects { get; set; }

        /// <summary>
        /// EF calls this when a context instance first needs its options, and it points every
        /// instance at SQL Server with the stored string.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlServer(_cnn);
        }

        /// <summary>
        /// Left empty, so no fluent mapping is applied on top of the conventions that the DbSet
        /// properties set up.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            
        }

        /// <summary>
        /// Reads the whole result of the query into a DataTable. The connection is opened if needed
        /// and left open afterwards, unlike in ExecuteNonQuery and ExecuteScalar.
        /// </summary>
        public DataTable ExecuteDataTable(string query)
        {
            // The command is created on EF's own connection, so it sees the same open state and
            // transaction as the context's other work.
            using (var command = (DbCommand)Database.GetDbConnection().CreateCommand())
            {
                command.CommandText = query;
                command.CommandType = CommandType.Text;
                // Opened through the Database facade rather than the DbConnection so that EF
                // tracks the open state. The matching CloseConnection happens only in
                // ExecuteNonQuery and ExecuteScalar.
                if (Database.GetDbConnection().State != ConnectionState.Open) Database.OpenConnection();
                // SqlClient refuses to run a command on a connection with a pending local
                // transaction unless the command's Transaction is set, so the EF transaction is
                // attached here.
                if (Database.CurrentTransaction != null)
                    command.Transaction = Database.CurrentTransaction.GetDbTransaction();
                var dt = new DataTable();
                using (var reader = command.ExecuteReader())
                {
                    // Load is skipped for an empty result. A query returning no rows therefore
                    // yields a DataTable with no columns at all, not an empty table carrying the
                    // query's schema, and callers cannot read column names from it.
                    if (reader.HasRows) dt.Load(reader);
                }
                return dt;
            }
        }

        /// <summary>
        /// Returns one ExpandoObject per row, usable as dynamic or as an IDictionary&lt;string,
        /// object&gt; keyed by column name. The result is a List&lt;dynamic&gt; typed as
        /// IEnumerable, and the connection is left open afterwards.
        /// </summary>
        public IEnumerable ExecuteQuery(string query)
        {
            List<dynamic> list = new List<dynamic>();
            using (var command = (DbCommand)Database.GetDbConnection().CreateCommand())
            {
                command.CommandText = query;
                command.CommandType = CommandType.Text;
                if (Database.GetDbConnection().State != ConnectionState.Open) Database.OpenConnection();
                if (Database.CurrentTransaction != null)
                    command.Transaction = Database.CurrentTransaction.GetDbTransaction();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        IDictionary<string, object> expando = new ExpandoObject();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // SQL NULL becomes a C# null. The indexer overwrites a repeated key,
                            // so with two columns of the same name, as in SELECT 1 AS a, 2 AS a,
                            // the row gets one member a holding 2.
                            expando[reader.GetName(i)] =
                                reader.IsDBNull(i) ? null : reader.GetValue(i);
                        }
                        list.Add(expando);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds one T per row and fills each property whose name matches a column name, ignoring
        /// case. Columns with no matching property are skipped, and properties with no column keep
        /// whatever value the parameterless constructor gave them. The connection is left open
        /// afterwards.
        /// </summary>
        public List<T> ExecuteQuery<T>(string query) where T : class, new()
        {
            using (var command = Database.GetDbConnection().CreateCommand())
            {
                command.CommandText = query;
                command.CommandType = CommandType.Text;
                if (Database.GetDbConnection().State != ConnectionState.Open) Database.OpenConnection();
                if (Database.CurrentTransaction != null)
                    command.Transaction = Database.CurrentTransaction.GetDbTransaction();
                using (var reader = command.ExecuteReader())
                {
                    var list = new List<T>();
                    // DeclaredOnly limits the list to properties declared on T itself, so
                    // properties inherited from a base class are never filled. NonPublic lets
                    // non-public properties be matched too. The list is built once and reused for
                    // every row.
                    var props = new T().GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).ToList();
                    while (reader.Read())
                    {
                        var item = new T();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            var name = reader.GetName(i);
                            // This is a linear, case-insensitive search for each column of each
                            // row. If T had two properties differing only in case, the first one
                            // that reflection returns wins.
                            var p = props.FirstOrDefault(prop => prop.Name.ToLower().Equals(name.ToLower()));
                            if (p is null) continue;
                            // Text for string properties is produced with the invariant culture,
                            // so a decimal 1.5 always becomes "1.5" whatever the thread's culture.
                            // ExecuteScalarString, by contrast, converts with the current culture.
                            var val = reader.IsDBNull(i) ? null : p.PropertyType == typeof(string) ? Convert.ToString(reader[i], System.Globalization.CultureInfo.InvariantCulture) : reader[i];
                            // A string property takes the value's text; any other raw reader value is assigned without conversion. The column's
                            // CLR type must fit the property; for example, an int column into a
                            // long property makes SetValue throw.
                            p.SetValue(item, val);
                        }
                        list.Add(item);
                    }
                    return list;
                }
            }
        }

        /// <summary>
        /// Runs a statement that returns no rows and gives back the provider's affected-row count.
        /// SQL Server reports -1 for statements that change no rows, such as DDL, or when SET
        /// NOCOUNT ON is in effect.
        /// </summary>
        public int ExecuteNonQuery(string query)
        {
            using (var command = Database.GetDbConnection().CreateCommand())
            {
                command.CommandText = query;
                command.CommandType = CommandType.Text;
                if (Database.GetDbConnection().State != ConnectionState.Open) Database.OpenConnection();
                if (Database.CurrentTransaction != null)
                    command.Transaction = Database.CurrentTransaction.GetDbTransaction();
                var res = command.ExecuteNonQuery();
                // Without a transaction, the connection is closed again through EF. Inside one it
                // stays open, because the transaction lives on this connection and later commands
                // in it must run there.
                if (Database.CurrentTransaction == null) Database.CloseConnection();
                return res;
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null when there are no rows or that cell is
        /// SQL NULL. The connection is closed afterwards only when no transaction is active.
        /// </summary>
        public object ExecuteScalar(string query)
        {
            using (var command = (DbCommand)Database.GetDbConnection().CreateCommand())
            {
                command.CommandText = query;
                command.CommandType = CommandType.Text;
                if (Database.GetDbConnection().State != ConnectionState.Open) Database.OpenConnection();
                if (Database.CurrentTransaction != null)
                    command.Transaction = Database.CurrentTransaction.GetDbTransaction();
                // Only the first column of the first row is read, and any further columns and rows
                // of the result are ignored.
                var res = command.ExecuteScalar();
                if (Database.CurrentTransaction == null) Database.CloseConnection();
                return res is DBNull ? null : res;
            }
        }

        /// <summary>
        /// No rows or a NULL value gives 0. Any other value goes through
        /// Convert.ToInt32, which rounds fractional numbers to the nearest even integer on ties
        /// (2.5 gives 2) and throws when the value is out of range.
        /// </summary>
        public int ExecuteScalarInt(string query)
        {
            // The null from ExecuteScalar is replaced by a boxed 0 before conversion. A string
            // value is parsed, so "12" gives 12 while "abc" throws FormatException.
            var value = Convert.ToInt32(ExecuteScalar(query) ?? 0);

            return value;
        }

        /// <summary>
        /// No rows or a NULL value gives 0. A SQL decimal converts to double, so a value with more
        /// significant digits than a double holds comes back rounded. A string value is parsed with
        /// the current culture.
        /// </summary>
        public double ExecuteScalarDouble(string query)
        {
            var value = Convert.ToDouble(ExecuteScalar(query) ?? 0);

            return value;
        }

        /// <summary>
        /// No rows or a NULL value gives 0. A SQL bigint is returned without loss.
        /// </summary>
        public long ExecuteScalarLong(string query)
        {
            // A fractional value is rounded as in ExecuteScalarInt, so 2.5 gives 2 and 3.5 gives
            // 4. A value outside the long range throws OverflowException.
            var value = Convert.ToInt64(ExecuteScalar(query) ?? 0);

            return value;
        }

        /// <summary>
        /// No rows or a NULL value gives 0. The value is then rounded to 4 decimal
        /// places.
        /// </summary>
        public decimal ExecuteScalarDecimal(string query)
        {
            // A SQL float arrives as a double, and converting it to decimal keeps at most 15
            // significant digits before the rounding below.
            var value = Convert.ToDecimal(ExecuteScalar(query) ?? 0);

            // AwayFromZero differs from the default banker's rounding on ties. Here 1.23445 gives
            // 1.2345, where rounding to even would give 1.2344, and -1.23445 gives -1.2345.
            value = decimal.Round(value, 4, MidpointRounding.AwayFromZero);

            return value;
        }

        public string ExecuteScalarString(string query)
        {
            // An empty string replaces no rows or NULL, so the result is never null. Other values
            // are formatted with the current culture, so a decimal 1.5 may come back as "1,5" on a
            // machine whose culture uses a comma.
            var value = Convert.ToString(ExecuteScalar(query) ?? "");

            return value;
        }
    }
}
