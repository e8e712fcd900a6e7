/*
 * Writes and reads rows of the TblAccount ledger table through Dapper, building every SQL
 * statement as formatted text. Each posting method inserts a detail row for one BargehGold entry
 * and then calls SaveLedgerRowAsync to add a signed price and weight row under the same voucher
 * code. Each method ending in WithLog matches its namesake except that the signs of those ledger
 * amounts are flipped. Two-sided postings write a leg for the customer, take a new voucher code
 * from GetNextVoucherCodeAsync and write a mirrored leg for the counter account, all on the
 * caller's transaction. Most money values pass through the Price helpers, which convert by the
 * unit given to the constructor.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Gold_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.Utility.Classes;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;

namespace GoldAccounting
{
    /// <summary>
    /// Holds the money unit used by the Price helpers and the fixed Version, VersionType and Cfg
    /// values written into every detail row. Callers supply the open connection and transaction on
    /// every call.
    /// </summary>
    internal class GoldLedgerPoster
    {
        /// <summary>
        /// Chooses how Price(decimal?) scales amounts. It is set only by the constructor, and Toman
        /// is the unscaled case.
        /// </summary>
        private MoneyUnitType MoneyUnitType = MoneyUnitType.Toman;
        /// <summary>
        /// Written as the quoted Cfg column of each detail insert. Nothing in this class ever
        /// changes it.
        /// </summary>
        private string Cfg = "";
        /// <summary>
        /// Written with VersionType into the Version columns of detail rows. Both keep their
        /// initial values because nothing in this class assigns them.
        /// </summary>
        private int Version = 1;
        private int VersionType = 0;

        /// <summary>
        /// The unit picked here stays fixed for the life of the instance, so every posting made
        /// through one poster uses the same scaling.
        /// </summary>
        public GoldLedgerPoster(MoneyUnitType unitType)
        {
            MoneyUnitType = unitType;
        }

        /// <summary>
        /// Adds the summary ledger row for a posting, where a positive or negative price or weight
        /// records the direction. Tarikh is written as the zero-padded "0000/00/00" form, for
        /// example 12340506 becomes '1234/05/06'. The GoodsType and GoodsCode columns get -1 and 0,
        /// and Date comes from the server's getdate().
        /// </summary>
        public async Task SaveLedgerRowAsync(long tafCodeMoshtari, NoeHesab noeHesab, decimal price, decimal vazn,
            int sanad, int tarikh, SqlConnection cnn, SqlTransaction tr)
        {
            // Placeholder {0} carries both TafsiliCode and the NoeMoadel value. It is the code
            // alone, or, only for Pol and ListChange, the code followed by a comma, the label from
            // GetAccountTypeLabel and another comma. The same prefix pattern is reused by the
            // detail inserts below.
            var query = string.Format(@"insert into TblAccount (TafsiliCode,NoeMoadel,Price,Weight,Tarikh,Sanad,GoodsType,GoodsCode,Date)
values( {0}{1},{2},'{3}',{4},-1,0,getdate())",
               tafCodeMoshtari.ToString() + (noeHesab == NoeHesab.Pol || noeHesab == NoeHesab.ListChange ? "," + GetAccountTypeLabel(noeHesab) + ", " : ""),
               price, vazn, tarikh.ToString("0000/00/00"), sanad);
            // Passing tr enlists the insert in the caller's transaction, so it commits or rolls
            // back together with the detail row written just before it.
            await cnn.ExecuteAsync(query, null, tr);
        }

        /// <summary>
        /// Derives the gold price stored as netPrice and GoldPrice. The entry price is multiplied
        /// by 4.3318, rounded to a whole number, rounded to the nearest thousand and then
        /// unit-scaled. For example, 1,000,000 becomes 4,331,800, then 4331.8, then 4332, then
        /// 4,332,000 in Toman or 43,320,000 in Rial. A null price gives 0.
        /// </summary>
        private decimal Price(BargehGold a)
        {
            // Math.Round on decimal rounds half to even by default, so a quotient of 4332.5 gives
            // 4332 and 4333.5 gives 4334.
            return Price(Math.Round(Math.Round(a.Price.GetValueOrDefault() * 4.3318m) / 1000) * 1000);
        }

        /// <summary>
        /// Converts a stored amount to the poster's unit. Toman returns it unchanged and Rial
        /// multiplies it by 10, so 1,500 becomes 15,000. Any other unit yields 0. A null amount
        /// counts as 0 in every case.
        /// </summary>
        private decimal Price(decimal? a)
        {
            if (MoneyUnitType == MoneyUnitType.Toman)
            {
                return a.GetValueOrDefault();
            }
            else
            {
                // Starts at zero so that a unit that is neither Toman nor Rial falls through and
                // returns 0.
                decimal TaafsilCodeS = 0;
                if (MoneyUnitType == MoneyUnitType.Rial)
                    TaafsilCodeS = a.GetValueOrDefault() * 10;

                return TaafsilCodeS;
            }
        }

        /// <summary>
        /// Turns null into an empty string and doubles each single quote, so a value such as a'b
        /// becomes a''b and stays inside the quoted SQL literal it is formatted into.
        /// </summary>
        private static string SqlText(string text)
        {
            return (text ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns one more than the largest Sanad in TblAccount, or 1 when the table is empty. The
        /// read runs on tr, so it sees rows already inserted earlier in the same transaction.
        /// </summary>
        public async Task<int> GetNextVoucherCodeAsync(SqlConnection cnn, SqlTransaction tr)
        {
            // isnull maps the NULL that max returns on an empty table to 0, so the first voucher
            // code is 1.
            string query = "select isnull(max(Sanad),0) + 1 from TblAccount";
            return await cnn.ExecuteScalarAsync<int>(query, null, tr);
        }

        /// <summary>
        /// Maps an account kind to the NoeMoadel label stored in TblAccount. Only Pol and
        /// ListChange get a resource string, and every other listed kind, as well as any unlisted
        /// value, returns an empty string.
        /// </summary>
        public string GetAccountTypeLabel(NoeHesab noeHesab)
        {
            string hesab = "";
            // The empty cases only break, leaving hesab at its empty initial value, which is why
            // the insert helpers add the label only for Pol and ListChange.
            switch (noeHesab)
            {
                case NoeHesab.Bank:
                    break;
                case NoeHesab.Pol:
                    hesab = TextResource_Soft.حساب_صندوق;
                    break;
                case NoeHesab.ListChange:
                    hesab = TextResource_Soft.حساب_ذخیره_ساز;
                    break;
                case NoeHesab.Gold:
                    break;
                case NoeHesab.ReceiveChange:
                    break;
                case NoeHesab.GivenChange:
                    break;
                case NoeHesab.BargehZinat:
                    break;
                case NoeHesab.ReceiveCheque:
                    break;
                case NoeHesab.CrediCard:
                    break;
                case NoeHesab.PurchaseGoldFromCustomer:
                    break;
                case NoeHesab.BargehGold:
                    break;
                case NoeHesab.InprocessCheque:
                    break;
                case NoeHesab.InGoldOunce:
                    break;
                case NoeHesab.GivenCheque:
                    break;
                case NoeHesab.Pos:
                    break;
            }
            return hesab;
        }

        /// <summary>
        /// Sums the Weight column over one customer's rows whose NoeMoadel matches the label for
        /// noeHesab. It runs directly on the connection with no transaction argument, so it cannot
        /// be enlisted in a posting's transaction.
        /// </summary>
        public decimal GetAccountBalance(long tafCodeMoshtari, NoeHesab noeHesab, SqlConnection cnn)
        {
            var query = string.Format(@"select isnull(sum(Weight),'')  from TblAccount 
where TafsiliCode={0} and NoeMoadel={1}", tafCodeMoshtari, GetAccountTypeLabel(noeHesab));

            var result = cnn.ExecuteScalar<decimal>(query);
            return result;
        }

        /// <summary>
        /// Does the same as GetAccountBalance but sums Price instead of Weight, giving the money
        /// total for the customer and account kind.
        /// </summary>
        public decimal GetAccountTotal(long tafCodeMoshtari, NoeHesab noeHesab, SqlConnection cnn)
        {
            var query = string.Format(@"select isnull(sum(Price),'')  from TblAccount 
where TafsiliCode={0} and NoeMoadel={1}", tafCodeMoshtari, GetAccountTypeLabel(noeHesab));

            var result = cnn.ExecuteScalar<decimal>(query);
            return result;
        }

        /// <summary>
        /// Lists the coin rows from TblCustomer whose Status is 3 and whose User2 equals the
        /// customer code. The query filters only by the customer code, not by noeHesab. Dapper maps
        /// each column to a PargarRemindCoinView property by its alias.
        /// </summary>
        public List<PargarRemindCoinView> GetRemindCoinViews(long tafCodeMoshtari, NoeHesab noeHesab, SqlConnection cnn)
        {
            // The left join keeps coins that have no attachment with ItemType 9102, giving them
            // CoinImageState 0 and a null FilePathImage. A coin with several matching attachments
            // appears once per attachment.
            var query = string.Format(@"select tbc.Serial as SerialStr,tbc.Number,tbc.Karat,tbc.Quantity,tba.Price,
case when filePath is null then 0 else 1 end as 'CoinImageState',FilePath as 'FilePathImage' from TblCustomer tbc
left join TblAttachFiles tba on tba.BarcodeIr = tbc.GoldBarcode and tba.ItemType = 9102
where tbc.Status = 3 and tbc.User2 = {0}", tafCodeMoshtari);

            var lst = cnn.Query<PargarRemindCoinView>(query).ToList();
            return lst;
        }

        /// <summary>
        /// Runs the stored procedure sp_AccountTurnOverDetail for one customer between two dates
        /// given as integers and maps the result rows to AccountTurnoverDetailPargarView.
        /// </summary>
        public List<AccountTurnoverDetailPargarView> GetAccountTurnoverDetails(long tafCodeMoshtari, NoeHesab noeHesab, int fromDate, int toDate, SqlConnection cnn)
        {
            // Both dates are formatted as "0000/00/00". A toDate of zero or below is replaced by
            // Res.t_SoonDate, which leaves the range open at the end, and the last argument is
            // always -1.
            var query = string.Format(@"exec [sp_AccountTurnOverDetail] {0}'{1}', '{2}',-1",
                        tafCodeMoshtari.ToString() + (noeHesab == NoeHesab.Pol || noeHesab == NoeHesab.ListChange ? "," + GetAccountTypeLabel(noeHesab) + ", " : ""),
                        fromDate.ToString("0000/00/00"), (toDate > 0 ? toDate.ToString("0000/00/00") : Res.t_SoonDate));

            var lst = cnn.Query<AccountTurnoverDetailPargarView>(query).ToList();
            return lst;
        }

        /// <summary>
        /// Posts a gold entry for the voucher sanadCode. The detail row stores netPrice and
        /// GoldPrice from Price(BargehGold), Price from the unit-scaled entry price, TotalPrice as
        /// Price times Quantity plus the scaled PriceGap, and Quantity again as Weight. It returns
        /// the sanadCode it was given.
        /// </summary>
        public async Task<int> PostGoldEntryAsync(long tafCodeMoshtari, NoeHesab noeHesab, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            // The Date column is built as the formatted tarikh, a space and the time text. Guid is
            // upper-cased and quote-escaped, and netPrice is written as text with at most three
            // decimals.
            string query = string.Format(@"insert into TblAccount(TafsiliCode,NoeMoadel,tarikh,netPrice,Quantity,karat,Price,TotalPrice,Weight,GoldPrice,Version,VersionType,Guid,Date,sanad,rowNumber,Cfg)
values ({0}'{1}',N'{2}',{3},{4},{5},{6},{7},{8},{9},{10},'{11}','{1} {12}',{13},{14},'{15}')",
                                       tafCodeMoshtari.ToString() + (noeHesab == NoeHesab.Pol || noeHesab == NoeHesab.ListChange ? "," + GetAccountTypeLabel(noeHesab) + ", " : ""),
                                       tarikh.ToString("0000/00/00"), Price(entity).ToString("0.###"), entity.Quantity, entity.Karat.GetValueOrDefault(),
                                       Price(entity.Price), Price(entity.Price) * entity.Quantity + Price(entity.PriceGap), entity.Quantity, Price(entity),
                                       Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), sanadCode, rowNumber, Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            // The ledger row takes the negated total and the positive quantity. With price 100,
            // quantity 2 and gap 10 in Toman, the total is 210, so the row gets price -210 and
            // weight 2. A null total becomes 0 through GetValueOrDefault.
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, (Price(entity.Price) * entity.Quantity + Price(entity.PriceGap)).GetValueOrDefault() * -1,
                entity.Quantity.GetValueOrDefault(), sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Writes the same detail row as PostGoldEntryAsync. The ledger row then carries the total
        /// as positive and the quantity as negative, for example +210 and -2.
        /// </summary>
        public async Task<int> PostGoldEntryWithLogAsync(long tafCodeMoshtari, NoeHesab noeHesab, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            string query = string.Format(@"insert into TblAccount(TafsiliCode,NoeMoadel,tarikh,netPrice,Quantity,karat,Price,TotalPrice,Weight,GoldPrice,Version,VersionType,Guid,Date,sanad,rowNumber,Cfg)
values ({0}'{1}',N'{2}',{3},{4},{5},{6},{7},{8},{9},{10},'{11}','{1} {12}',{13},{14},'{15}')",
                                       tafCodeMoshtari.ToString() + (noeHesab == NoeHesab.Pol || noeHesab == NoeHesab.ListChange ? "," + GetAccountTypeLabel(noeHesab) + ", " : ""),
                                       tarikh.ToString("0000/00/00"), Price(entity).ToString("0.###"), entity.Quantity, entity.Karat.GetValueOrDefault(),
                                       Price(entity.Price), Price(entity.Price) * entity.Quantity + Price(entity.PriceGap), entity.Quantity, Price(entity),
                                       Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), sanadCode, rowNumber, Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            // Only the sign placement differs from the non-WithLog method: the price stays
            // positive and the weight is negated.
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, (Price(entity.Price) * entity.Quantity + Price(entity.PriceGap)).GetValueOrDefault(),
                entity.Quantity.GetValueOrDefault() * -1, sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Posts a stock-item entry. The item name from kal goes to netName, its code to GoodsCode,
        /// and the entry's Quantity, QuantityBase and Karat fill the matching columns. lstProperty
        /// must contain an entry with Dom_ID 2230, because FirstOrDefault returns null otherwise
        /// and reading its Percent then throws.
        /// </summary>
        public async Task<int> PostItemEntryAsync(long tafCodeMoshtari, NoeHesab noeHesab, kala kal, List<KalaProperty> lstProperty, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            // Weight and PureWeight are both the Dom_ID 2230 Percent times Quantity. Weight is
            // written as text with at most two decimals, so a percent of 0.75 and a quantity of 4
            // give "3". Count is the quantity converted by Types.ToInt.
            string query = string.Format(@"insert into TblAccount(TafsiliCode,NoeMoadel,tarikh,netName,netPrice,Quantity,Weight,karat,QuantityBase,Count,Price,TotalPrice,Version,VersionType,PureWeight,Guid,Date,sanad,rowNumber,GoodsCode,Cfg)
values ({0}'{1}',N'{2}',{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},'{14}','{1} {15}',{16},{17},'{18}','{19}')",
                                       tafCodeMoshtari.ToString() + (noeHesab == NoeHesab.Pol || noeHesab == NoeHesab.ListChange ? "," + GetAccountTypeLabel(noeHesab) + ", " : ""),
                                       tarikh.ToString("0000/00/00"), SqlText(kal.Name), Price(entity.Price).ToString("0.###"),
                                       entity.Quantity.GetValueOrDefault().ToString("0.###"),
                                       (Types.ToDecimal(lstProperty.FirstOrDefault(p => p.Dom_ID == 2230).Percent) * entity.Quantity.GetValueOrDefault()).ToString("0.##"),
                                       entity.Karat.GetValueOrDefault(), entity.QuantityBase.GetValueOrDefault(), Types.ToInt(entity.Quantity),
                                       Price(entity.Price), Price(entity.Price) * entity.Quantity + Price(entity.PriceGap), Version, VersionType,
                                       Types.ToDecimal(lstProperty.FirstOrDefault(p => p.Dom_ID == 2230).Percent) * entity.Quantity.GetValueOrDefault(),
                                       SqlText(entity.Guid.ToUpper()), SqlText(time), sanadCode, rowNumber, SqlText(kal.Code), Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            // Like the gold entry, the ledger row takes the negated price total and the positive
            // quantity as weight.
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, (Price(entity.Price) * entity.Quantity + Price(entity.PriceGap)).GetValueOrDefault() * -1,
                entity.Quantity.GetValueOrDefault(), sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Writes the same detail row as PostItemEntryAsync, then a ledger row with a positive
        /// price total and a negated quantity.
        /// </summary>
        public async Task<int> PostItemEntryWithLogAsync(long tafCodeMoshtari, NoeHesab noeHesab, kala kal, List<KalaProperty> lstProperty, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            string query = string.Format(@"insert into TblAccount(TafsiliCode,NoeMoadel,tarikh,netName,netPrice,Quantity,Weight,karat,QuantityBase,Count,Price,TotalPrice,Version,VersionType,PureWeight,Guid,Date,sanad,rowNumber,GoodsCode,Cfg)
values ({0}'{1}',N'{2}',{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},'{14}','{1} {15}',{16},{17},'{18}','{19}')",
                                       tafCodeMoshtari.ToString() + (noeHesab == NoeHesab.Pol || noeHesab == NoeHesab.ListChange ? "," + GetAccountTypeLabel(noeHesab) + ", " : ""),
                                       tarikh.ToString("0000/00/00"), SqlText(kal.Name), Price(entity.Price).ToString("0.###"),
                                       entity.Quantity.GetValueOrDefault().ToString("0.###"),
                                       (Types.ToDecimal(lstProperty.FirstOrDefault(p => p.Dom_ID == 2230).Percent) * entity.Quantity.GetValueOrDefault()).ToString("0.##"),
                                       entity.Karat.GetValueOrDefault(), entity.QuantityBase.GetValueOrDefault(), Types.ToInt(entity.Quantity),
                                       Price(entity.Price), Price(entity.Price) * entity.Quantity + Price(entity.PriceGap), Version, VersionType,
                                       Types.ToDecimal(lstProperty.FirstOrDefault(p => p.Dom_ID == 2230).Percent) * entity.Quantity.GetValueOrDefault(),
                                       SqlText(entity.Guid.ToUpper()), SqlText(time), sanadCode, rowNumber, SqlText(kal.Code), Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, (Price(entity.Price) * entity.Quantity + Price(entity.PriceGap)).GetValueOrDefault(),
                entity.Quantity.GetValueOrDefault() * -1, sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Writes a short detail row with a fixed netName literal and no NoeMoadel column, priced
        /// by the unit-scaled entry price. The ledger row gets that price as positive with zero
        /// weight.
        /// </summary>
        public async Task<int> PostGoldSaleAsync(long tafCodeMoshtari, NoeHesab noeHesab, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            // Here TafsiliCode is a plain numeric value without the label prefix, and placeholder
            // {3} is reused for both the tarikh column and the start of the Date text.
            string query = string.Format(@"insert into TblAccount(sanad,rowNumber,TafsiliCode,tarikh,Price,netName,Version,VersionType,Guid,Date,Cfg)
values ({0},{1},{2},'{3}',{4},N'طلا',{5},{6},'{7}','{3} {8}','{9}')", sanadCode,
                                       rowNumber, tafCodeMoshtari, tarikh.ToString("0000/00/00"), Price(entity.Price),
                                       Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            // Weight is 0 because a sale moves only money on this ledger row.
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, Price(entity.Price), 0, sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Writes the same detail row as PostGoldSaleAsync, but its ledger row negates the price.
        /// </summary>
        public async Task<int> PostGoldSaleWithLogAsync(long tafCodeMoshtari, NoeHesab noeHesab, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            string query = string.Format(@"insert into TblAccount(sanad,rowNumber,TafsiliCode,tarikh,Price,netName,Version,VersionType,Guid,Date,Cfg)
values ({0},{1},{2},'{3}',{4},N'طلا',{5},{6},'{7}','{3} {8}','{9}')", sanadCode,
                                       rowNumber, tafCodeMoshtari, tarikh.ToString("0000/00/00"), Price(entity.Price),
                                       Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, Price(entity.Price) * -1, 0, sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Posts a two-sided money transfer between a customer and a bank code. Each leg records
        /// the other code in TafsiliCodeAtf, and both legs share rowNumber, Description, Guid and
        /// time. It returns the second leg's voucher code, not the one passed in.
        /// </summary>
        public async Task<int> PostTransferEntryAsync(long tafCodeMoshtari, long tafCodeBank, NoeHesab noeHesab, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            // First leg: the customer's row, pointing at the bank through TafsiliCodeAtf.
            string query = string.Format(@"insert into TblAccount(sanad,rowNumber,TafsiliCode,tarikh,Price,TafsiliCodeAtf,Description,Version,VersionType,Guid,Date,Cfg)
values ({0},{1},{2},'{3}',{4},{5},N'{6}',{7},{8},'{9}','{3} {10}','{11}')", sanadCode,
                                       rowNumber, tafCodeMoshtari, tarikh.ToString("0000/00/00"), Price(entity.Price), tafCodeBank,
                                       SqlText(entity.Description), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            // The customer side is debited with the negated price under the account kind the
            // caller passed in.
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, Price(entity.Price) * -1, 0, sanadCode, tarikh, cnn, tr);

            // Must run after the first leg is inserted. The max read on tr then includes
            // sanadCode, so the new code is at least one more than it and the second leg gets its
            // own voucher.
            sanadCode = await GetNextVoucherCodeAsync(cnn, tr);
            // The mirrored leg swaps the roles, with the bank as TafsiliCode and the customer as
            // TafsiliCodeAtf.
            query = string.Format(@"insert into TblAccount(sanad,rowNumber,TafsiliCode,tarikh,Price,TafsiliCodeAtf,Description,Version,VersionType,Guid,Date,Cfg)
values ({0},{1},{2},'{3}',{4},{5},N'{6}',{7},{8},'{9}','{3} {10}','{11}')", sanadCode,
                          rowNumber, tafCodeBank, tarikh.ToString("0000/00/00"), Price(entity.Price), tafCodeMoshtari,
                          SqlText(entity.Description), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), Cfg);
            await cnn.ExecuteAsync(query, null, tr);

            // The bank side always posts under Pol, whatever noeHesab is, and takes the positive
            // price, so the two ledger rows cancel out.
            await SaveLedgerRowAsync(tafCodeBank, NoeHesab.Pol, Price(entity.Price), 0, sanadCode, tarikh, cnn, tr);
            // Callers that chain further postings receive the bank leg's voucher code here.
            return sanadCode;
        }

        /// <summary>
        /// Follows the same two-leg flow as PostTransferEntryAsync with the ledger signs reversed:
        /// the customer gets the positive price and the bank's Pol row gets the negated one.
        /// </summary>
        public async Task<int> PostTransferEntryWithLogAsync(long tafCodeMoshtari, long tafCodeBank, NoeHesab noeHesab, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            string query = string.Format(@"insert into TblAccount(sanad,rowNumber,TafsiliCode,tarikh,Price,TafsiliCodeAtf,Description,Version,VersionType,Guid,Date,Cfg)
values ({0},{1},{2},'{3}',{4},{5},N'{6}',{7},{8},'{9}','{3} {10}','{11}')", sanadCode,
                                       rowNumber, tafCodeMoshtari, tarikh.ToString("0000/00/00"), Price(entity.Price), tafCodeBank,
                                       SqlText(entity.Description), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            // Positive price on the customer side. This sign is the only difference from the
            // non-WithLog method apart from the bank row below.
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, Price(entity.Price), 0, sanadCode, tarikh, cnn, tr);

            sanadCode = await GetNextVoucherCodeAsync(cnn, tr);
            query = string.Format(@"insert into TblAccount(sanad,rowNumber,TafsiliCode,tarikh,Price,TafsiliCodeAtf,Description,Version,VersionType,Guid,Date,Cfg)
values ({0},{1},{2},'{3}',{4},{5},N'{6}',{7},{8},'{9}','{3} {10}','{11}')", sanadCode,
                          rowNumber, tafCodeBank, tarikh.ToString("0000/00/00"), Price(entity.Price), tafCodeMoshtari,
                          SqlText(entity.Description), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), Cfg);
            await cnn.ExecuteAsync(query, null, tr);

            // The bank's Pol row is negated, mirroring the customer's positive amount.
            await SaveLedgerRowAsync(tafCodeBank, NoeHesab.Pol, Price(entity.Price) * -1, 0, sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Writes the same rows, with the same ledger signs, as PostTransferEntryWithLogAsync: the
        /// customer gets the positive price and the bank's Pol row the negated price. It returns
        /// the second voucher code.
        /// </summary>
        public async Task<int> PostGoldTransferAsync(long tafCodeMoshtari, long tafCodeBank, NoeHesab noeHesab, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            string query = string.Format(@"insert into TblAccount(sanad,rowNumber,TafsiliCode,tarikh,Price,TafsiliCodeAtf,Description,Version,VersionType,Guid,Date,Cfg)
values ({0},{1},{2},'{3}',{4},{5},N'{6}',{7},{8},'{9}','{3} {10}','{11}')", sanadCode,
                                       rowNumber, tafCodeMoshtari, tarikh.ToString("0000/00/00"), Price(entity.Price), tafCodeBank,
                                       SqlText(entity.Description), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, Price(entity.Price), 0, sanadCode, tarikh, cnn, tr);

            // Takes a new voucher code after the customer leg for the same reason as in
            // PostTransferEntryAsync.
            sanadCode = await GetNextVoucherCodeAsync(cnn, tr);
            query = string.Format(@"insert into TblAccount(sanad,rowNumber,TafsiliCode,tarikh,Price,TafsiliCodeAtf,Description,Version,VersionType,Guid,Date,Cfg)
values ({0},{1},{2},'{3}',{4},{5},N'{6}',{7},{8},'{9}','{3} {10}','{11}')", sanadCode,
                          rowNumber, tafCodeBank, tarikh.ToString("0000/00/00"), Price(entity.Price), tafCodeMoshtari,
                          SqlText(entity.Description), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), Cfg);
            await cnn.ExecuteAsync(query, null, tr);

            await SaveLedgerRowAsync(tafCodeBank, NoeHesab.Pol, Price(entity.Price) * -1, 0, sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Follows the two-leg flow of PostTransferEntryAsync with a general counter account
        /// tafCodeAtf in place of the bank. The customer is debited with the negated price, and the
        /// counter account is credited under Pol.
        /// </summary>
        public async Task<int> PostItemSaleEntryAsync(long tafCodeMoshtari, long tafCodeAtf, NoeHesab noeHesab, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            string query = string.Format(@"insert into TblAccount(sanad,rowNumber,TafsiliCode,tarikh,Price,TafsiliCodeAtf,Description,Version,VersionType,Guid,Date,Cfg)
values ({0},{1},{2},'{3}',{4},{5},N'{6}',{7},{8},'{9}','{3} {10}','{11}')", sanadCode,
                                       rowNumber, tafCodeMoshtari, tarikh.ToString("0000/00/00"), Price(entity.Price), tafCodeAtf,
                                       SqlText(entity.Description), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            // The customer's ledger row is negated, under the caller's account kind.
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, Price(entity.Price) * -1, 0, sanadCode, tarikh, cnn, tr);

            // The second leg needs its own voucher, taken after the first leg's rows exist in the
            // transaction.
            sanadCode = await GetNextVoucherCodeAsync(cnn, tr);
            query = string.Format(@"insert into TblAccount(sanad,rowNumber,TafsiliCode,tarikh,Price,TafsiliCodeAtf,Description,Version,VersionType,Guid,Date,Cfg)
values ({0},{1},{2},'{3}',{4},{5},N'{6}',{7},{8},'{9}','{3} {10}','{11}')", sanadCode,
                          rowNumber, tafCodeAtf, tarikh.ToString("0000/00/00"), Price(entity.Price), tafCodeMoshtari,
                          SqlText(entity.Description), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), Cfg);
            await cnn.ExecuteAsync(query, null, tr);

            // The counter account's row always uses Pol with the positive price.
            await SaveLedgerRowAsync(tafCodeAtf, NoeHesab.Pol, Price(entity.Price), 0, sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Moves a quantity rather than money between a customer and a counter account. Both detail
        /// rows store Quantity with no price, and the ledger rows carry only weight. It returns the
        /// second leg's voucher code.
        /// </summary>
        public async Task<int> PostTransferReversalAsync(long tafCodeMoshtari, long tafCodeAtf, NoeHesab noeHesab, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            string query = string.Format(@"insert into TblAccount(sanad,rowNumber,TafsiliCode,tarikh,Quantity,TafsiliCodeAtf,Description,Version,VersionType,Guid,Date,Cfg)
values ({0},{1},{2},'{3}',{4},{5},N'{6}',{7},{8},'{9}','{3} {10}','{11}')", sanadCode,
                                       rowNumber, tafCodeMoshtari, tarikh.ToString("0000/00/00"), entity.Quantity, tafCodeAtf,
                                       SqlText(entity.Description), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            // The customer's weight is reduced by the quantity, with zero price.
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, 0, entity.Quantity.GetValueOrDefault() * -1, sanadCode, tarikh, cnn, tr);

            // Takes a new voucher code for the counter leg after the customer leg is in place.
            sanadCode = await GetNextVoucherCodeAsync(cnn, tr);
            query = string.Format(@"insert into TblAccount(sanad,rowNumber,TafsiliCode,tarikh,Quantity,TafsiliCodeAtf,Description,Version,VersionType,Guid,Date,Cfg)
values ({0},{1},{2},'{3}',{4},{5},N'{6}',{7},{8},'{9}','{3} {10}','{11}')", sanadCode,
                          rowNumber, tafCodeAtf, tarikh.ToString("0000/00/00"), entity.Quantity, tafCodeMoshtari,
                          SqlText(entity.Description), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), Cfg);
            await cnn.ExecuteAsync(query, null, tr);

            // The counter account always posts under ListChange and gains the same quantity, so
            // the net weight across both rows is zero.
            await SaveLedgerRowAsync(tafCodeAtf, NoeHesab.ListChange, 0, entity.Quantity.GetValueOrDefault(), sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Writes the same two legs as PostTransferReversalAsync, but the customer gains the
        /// quantity and the counter account's ListChange row loses it.
        /// </summary>
        public async Task<int> PostTransferReversalWithLogAsync(long tafCodeMoshtari, long tafCodeAtf, NoeHesab noeHesab, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            string query = string.Format(@"insert into TblAccount(sanad,rowNumber,TafsiliCode,tarikh,Quantity,TafsiliCodeAtf,Description,Version,VersionType,Guid,Date,Cfg)
values ({0},{1},{2},'{3}',{4},{5},N'{6}',{7},{8},'{9}','{3} {10}','{11}')", sanadCode,
                                       rowNumber, tafCodeMoshtari, tarikh.ToString("0000/00/00"), entity.Quantity, tafCodeAtf,
                                       SqlText(entity.Description), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            // Positive weight for the customer. This reversal of sign is the only difference from
            // the non-WithLog method.
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, 0, entity.Quantity.GetValueOrDefault(), sanadCode, tarikh, cnn, tr);

            sanadCode = await GetNextVoucherCodeAsync(cnn, tr);
            query = string.Format(@"insert into TblAccount(sanad,rowNumber,TafsiliCode,tarikh,Quantity,TafsiliCodeAtf,Description,Version,VersionType,Guid,Date,Cfg)
values ({0},{1},{2},'{3}',{4},{5},N'{6}',{7},{8},'{9}','{3} {10}','{11}')", sanadCode,
                          rowNumber, tafCodeAtf, tarikh.ToString("0000/00/00"), entity.Quantity, tafCodeMoshtari,
                          SqlText(entity.Description), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time), Cfg);
            await cnn.ExecuteAsync(query, null, tr);

            // The counter account's ListChange weight is negated to balance the customer's gain.
            await SaveLedgerRowAsync(tafCodeAtf, NoeHesab.ListChange, 0, entity.Quantity.GetValueOrDefault() * -1, sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Transfers a stock item between a customer and a counter account in two mirrored legs.
        /// GoodsCode comes from kal.Code through Types.ToInt, Weight from the Dom_ID 2230 Percent,
        /// and the karat text from the Dom_ID 2229 Value. Both properties must be present in
        /// lstProperty, and entity.Quantity must not be null.
        /// </summary>
        public async Task<int> PostItemTransferAsync(long tafCodeMoshtari, long tafCodeAtf, NoeHesab noeHesab, kala kal, List<KalaProperty> lstProperty, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            // The Quantity column is the explicit int cast of Quantity, which truncates toward
            // zero, while Weight uses the full decimal. For example, a quantity of 2.7 with a
            // percent of 0.75 writes Quantity 2 and Weight 2.025.
            string query = string.Format(@"insert into TblAccount(TafsiliCodeAtf,GoodsCode,sanad,rowNumber,TafsiliCode,tarikh,Quantity,Weight,QuantityBase,Version,VersionType,Guid,Date,karat,Cfg)
values ({0},{1},{2},{3},{4},'{5}',{6},{7},{8},{9},{10},'{11}','{5} {12}',N'{13}','{14}')", tafCodeAtf,
                                       Types.ToInt(kal.Code), sanadCode, rowNumber, tafCodeMoshtari, tarikh.ToString("0000/00/00"), (int)entity.Quantity.Value,
                                       entity.Quantity * (decimal)lstProperty.FirstOrDefault(p => p.Dom_ID == 2230).Percent.GetValueOrDefault(),
                                       entity.QuantityBase.GetValueOrDefault(), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time),
                                       SqlText(lstProperty.FirstOrDefault(p => p.Dom_ID == 2229).Value), Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            // The customer's ledger weight is the negated decimal quantity, for example -2.7, not
            // the truncated count.
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, 0, entity.Quantity.GetValueOrDefault() * -1, sanadCode, tarikh, cnn, tr);

            // Takes a new voucher code after the customer leg so that the mirrored leg is recorded
            // separately.
            sanadCode = await GetNextVoucherCodeAsync(cnn, tr);
            // The mirrored row swaps TafsiliCode and TafsiliCodeAtf and keeps the other values the
            // same.
            query = string.Format(@"insert into TblAccount(TafsiliCodeAtf,GoodsCode,sanad,rowNumber,TafsiliCode,tarikh,Quantity,Weight,QuantityBase,Version,VersionType,Guid,Date,karat,Cfg)
values ({0},{1},{2},{3},{4},'{5}',{6},{7},{8},{9},{10},'{11}','{5} {12}',N'{13}','{14}')", tafCodeMoshtari,
                          Types.ToInt(kal.Code), sanadCode, rowNumber, tafCodeAtf, tarikh.ToString("0000/00/00"), (int)entity.Quantity.Value,
                          entity.Quantity * (decimal)lstProperty.FirstOrDefault(p => p.Dom_ID == 2230).Percent.GetValueOrDefault(),
                          entity.QuantityBase.GetValueOrDefault(), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time),
                          SqlText(lstProperty.FirstOrDefault(p => p.Dom_ID == 2229).Value), Cfg);
            await cnn.ExecuteAsync(query, null, tr);

            // The counter account gains the quantity under ListChange, balancing the customer's
            // negative weight.
            await SaveLedgerRowAsync(tafCodeAtf, NoeHesab.ListChange, 0, entity.Quantity.GetValueOrDefault(), sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Writes the same mirrored item rows as PostItemTransferAsync. The customer's ledger
        /// weight is positive and the counter account's ListChange weight is negated.
        /// </summary>
        public async Task<int> PostItemTransferWithLogAsync(long tafCodeMoshtari, long tafCodeAtf, NoeHesab noeHesab, kala kal, List<KalaProperty> lstProperty, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            string query = string.Format(@"insert into TblAccount(TafsiliCodeAtf,GoodsCode,sanad,rowNumber,TafsiliCode,tarikh,Quantity,Weight,QuantityBase,Version,VersionType,Guid,Date,karat,Cfg)
values ({0},{1},{2},{3},{4},'{5}',{6},{7},{8},{9},{10},'{11}','{5} {12}',N'{13}','{14}')", tafCodeAtf,
                                       Types.ToInt(kal.Code), sanadCode, rowNumber, tafCodeMoshtari, tarikh.ToString("0000/00/00"), (int)entity.Quantity.Value,
                                       entity.Quantity * (decimal)lstProperty.FirstOrDefault(p => p.Dom_ID == 2230).Percent.GetValueOrDefault(),
                                       entity.QuantityBase.GetValueOrDefault(), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time),
                                       SqlText(lstProperty.FirstOrDefault(p => p.Dom_ID == 2229).Value), Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            // Positive weight on the customer side, the reverse of PostItemTransferAsync.
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, 0, entity.Quantity.GetValueOrDefault(), sanadCode, tarikh, cnn, tr);

            sanadCode = await GetNextVoucherCodeAsync(cnn, tr);
            query = string.Format(@"insert into TblAccount(TafsiliCodeAtf,GoodsCode,sanad,rowNumber,TafsiliCode,tarikh,Quantity,Weight,QuantityBase,Version,VersionType,Guid,Date,karat,Cfg)
values ({0},{1},{2},{3},{4},'{5}',{6},{7},{8},{9},{10},'{11}','{5} {12}',N'{13}','{14}')", tafCodeMoshtari,
                          Types.ToInt(kal.Code), sanadCode, rowNumber, tafCodeAtf, tarikh.ToString("0000/00/00"), (int)entity.Quantity.Value,
                          entity.Quantity * (decimal)lstProperty.FirstOrDefault(p => p.Dom_ID == 2230).Percent.GetValueOrDefault(),
                          entity.QuantityBase.GetValueOrDefault(), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time),
                          SqlText(lstProperty.FirstOrDefault(p => p.Dom_ID == 2229).Value), Cfg);
            await cnn.ExecuteAsync(query, null, tr);

            await SaveLedgerRowAsync(tafCodeAtf, NoeHesab.ListChange, 0, entity.Quantity.GetValueOrDefault() * -1, sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Records a stock item against one customer with no counter account or price columns,
        /// using the same Quantity truncation, Weight and karat rules as PostItemTransferAsync. Its
        /// ledger row reduces the customer's weight by the quantity.
        /// </summary>
        public async Task<int> PostItemReturnAsync(long tafCodeMoshtari, NoeHesab noeHesab, kala kal, List<KalaProperty> lstProperty, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            // Same column values as the first leg of an item transfer, without TafsiliCodeAtf.
            string query = string.Format(@"insert into TblAccount(GoodsCode,sanad,rowNumber,TafsiliCode,tarikh,Quantity,Weight,QuantityBase,Version,VersionType,Guid,Date,karat,Cfg)
values ({0},{1},{2},{3},'{4}',{5},{6},{7},{8},{9},'{10}','{4} {11}',N'{12}','{13}')", Types.ToInt(kal.Code),
                                       sanadCode, rowNumber, tafCodeMoshtari, tarikh.ToString("0000/00/00"), (int)entity.Quantity.Value,
                                       entity.Quantity * (decimal)lstProperty.FirstOrDefault(p => p.Dom_ID == 2230).Percent.GetValueOrDefault(),
                                       entity.QuantityBase.GetValueOrDefault(), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time),
                                       SqlText(lstProperty.FirstOrDefault(p => p.Dom_ID == 2229).Value), Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            // Only weight moves here: the price is 0 and the weight is the negated quantity.
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, 0, entity.Quantity.GetValueOrDefault() * -1, sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Writes the same row as PostItemReturnAsync, but its ledger row adds the quantity as
        /// positive weight.
        /// </summary>
        public async Task<int> PostItemReturnWithLogAsync(long tafCodeMoshtari, NoeHesab noeHesab, kala kal, List<KalaProperty> lstProperty, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            string query = string.Format(@"insert into TblAccount(GoodsCode,sanad,rowNumber,TafsiliCode,tarikh,Quantity,Weight,QuantityBase,Version,VersionType,Guid,Date,karat,Cfg)
values ({0},{1},{2},{3},'{4}',{5},{6},{7},{8},{9},'{10}','{4} {11}',N'{12}','{13}')", Types.ToInt(kal.Code),
                                       sanadCode, rowNumber, tafCodeMoshtari, tarikh.ToString("0000/00/00"), (int)entity.Quantity.Value,
                                       entity.Quantity * (decimal)lstProperty.FirstOrDefault(p => p.Dom_ID == 2230).Percent.GetValueOrDefault(),
                                       entity.QuantityBase.GetValueOrDefault(), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time),
                                       SqlText(lstProperty.FirstOrDefault(p => p.Dom_ID == 2229).Value), Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, 0, entity.Quantity.GetValueOrDefault(), sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Records a priced stock item for one customer. Unlike the other postings, the price
        /// columns take entity.Price as given, without the Price unit scaling, and TotalPrice is
        /// that price times Quantity. The ledger row stores the negated total with zero weight.
        /// </summary>
        public async Task<int> PostItemPurchaseAsync(long tafCodeMoshtari, NoeHesab noeHesab, kala kal, List<KalaProperty> lstProperty, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            // netPrice is written as quoted text with at most three decimals, while Price and
            // TotalPrice are written as numbers. With price 50 and quantity 3, TotalPrice is 150.
            string query = string.Format(@"insert into TblAccount(GoodsCode,sanad,rowNumber,TafsiliCode,tarikh,Quantity,Weight,QuantityBase,Version,VersionType,Guid,Date,karat,netPrice,Price,TotalPrice,Cfg)
values ({0},{1},{2},{3},'{4}',{5},{6},{7},{8},{9},'{10}','{4} {11}',N'{12}',N'{13}',{14},{15},'{16}')", Types.ToInt(kal.Code),
                                       sanadCode, rowNumber, tafCodeMoshtari, tarikh.ToString("0000/00/00"), (int)entity.Quantity.Value,
                                       entity.Quantity * (decimal)lstProperty.FirstOrDefault(p => p.Dom_ID == 2230).Percent.GetValueOrDefault(),
                                       entity.QuantityBase.GetValueOrDefault(), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time),
                                       SqlText(lstProperty.FirstOrDefault(p => p.Dom_ID == 2229).Value),
                                       entity.Price.GetValueOrDefault().ToString("0.###"), entity.Price, entity.Price.GetValueOrDefault() * entity.Quantity, Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            // A null price or quantity counts as 0 here, so the ledger amount becomes 0. For
            // example, price 50 and quantity 3 give -150.
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, entity.Price.GetValueOrDefault() * entity.Quantity.GetValueOrDefault() * -1, 0, sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }

        /// <summary>
        /// Writes the same row as PostItemPurchaseAsync, then a ledger row with the positive total,
        /// for example +150, and zero weight.
        /// </summary>
        public async Task<int> PostItemPurchaseWithLogAsync(long tafCodeMoshtari, NoeHesab noeHesab, kala kal, List<KalaProperty> lstProperty, int tarikh,
           string time, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            string query = string.Format(@"insert into TblAccount(GoodsCode,sanad,rowNumber,TafsiliCode,tarikh,Quantity,Weight,QuantityBase,Version,VersionType,Guid,Date,karat,netPrice,Price,TotalPrice,Cfg)
values ({0},{1},{2},{3},'{4}',{5},{6},{7},{8},{9},'{10}','{4} {11}',N'{12}',N'{13}',{14},{15},'{16}')", Types.ToInt(kal.Code),
                                       sanadCode, rowNumber, tafCodeMoshtari, tarikh.ToString("0000/00/00"), (int)entity.Quantity.Value,
                                       entity.Quantity * (decimal)lstProperty.FirstOrDefault(p => p.Dom_ID == 2230).Percent.GetValueOrDefault(),
                                       entity.QuantityBase.GetValueOrDefault(), Version, VersionType, SqlText(entity.Guid.ToUpper()), SqlText(time),
                                       SqlText(lstProperty.FirstOrDefault(p => p.Dom_ID == 2229).Value),
                                       entity.Price.GetValueOrDefault().ToString("0.###"), entity.Price, entity.Price.GetValueOrDefault() * entity.Quantity, Cfg);
            await cnn.ExecuteAsync(query, null, tr);
            // The positive total is the only difference from PostItemPurchaseAsync.
            await SaveLedgerRowAsync(tafCodeMoshtari, noeHesab, entity.Price.GetValueOrDefault() * entity.Quantity.GetValueOrDefault(), 0, sanadCode, tarikh, cnn, tr);
            return sanadCode;
        }
    }
}
