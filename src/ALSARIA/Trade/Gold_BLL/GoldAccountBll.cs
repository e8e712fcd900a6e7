/*
 * Exposes a precious-metals customer ledger as balance queries, an account-card statement and a
 * set of posting operations, all delegated to one GoldLedgerPoster built for the configured money
 * unit. Read methods take an open SqlConnection; posting methods also take a SqlTransaction, so
 * the caller decides what commits or rolls back together. Every posting method first turns a
 * minute-of-day value into a 12-hour time string with a before-noon or after-noon suffix, then
 * passes that string as remarks to one poster method. Cash amounts from the poster are divided by
 * 10 in Rial mode, both in the single cash balance and in the statement rows. The statement is
 * built in two passes: map and relabel the poster's rows, then add running money and gold balances
 * in list order.
 */
#region

using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using GoldAccounting;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Gold_BLL.Models;
using ALSARIA.Utility;

#endregion

namespace ALSARIA.Trade.Gold_BLL
{
    /// <summary>
    /// Holds no per-call state beyond the money unit and the poster, so one instance can serve many
    /// queries and postings as long as each call brings its own connection and, for postings, its
    /// own transaction.
    /// </summary>
    public class GoldAccountBll : BLL
    {
        /// <summary>
        /// Created once in the constructor with the caller's money unit and used by every public
        /// method except GetCnn; all database work in this class goes through it.
        /// </summary>
        private readonly GoldLedgerPoster _ledgerPoster;
        /// <summary>
        /// Read by GetRemindRial and GetPersonCardDetail; only the Rial value changes their output,
        /// and any other unit leaves cash amounts as the poster returned them.
        /// </summary>
        private readonly MoneyUnitType _moneyUnit;

        /// <summary>
        /// Ends with _moneyUnit equal to the unit argument, which is the same unit the poster
        /// receives, so both layers agree on the money unit.
        /// </summary>
        public GoldAccountBll(CurrentUserView currentUser, MoneyUnitType unit)
            : base(currentUser)
        {
            _moneyUnit = MoneyUnitType.Toman;
            _ledgerPoster = new GoldLedgerPoster(unit);
            _moneyUnit = unit;
        }

        #region Function

        /// <summary>
        /// متد گرفتن باقیمانده حساب های وزنی به تومان
        /// </summary>
        /// <param name="tafCodeMoshtari">کد تفصیلی حساب</param>
        /// <param name="noeHesab">نوع حساب</param>
        /// <param name="cnn"></param>
        /// <returns></returns>
        public decimal GetRemindVazn(long tafCodeMoshtari, NoeHesab noeHesab, SqlConnection cnn)
        {
            // Returns the poster's balance unchanged, with no Rial division, unlike GetRemindRial;
            // the value is a weight balance, so the money unit does not apply here.
            var vaznRemind = _ledgerPoster.GetAccountBalance(tafCodeMoshtari, noeHesab, cnn);

            return vaznRemind;
        }

        /// <summary>
        /// متد گرفتن باقیمانده حساب های سکه
        /// </summary>
        /// <param name="tafCodeMoshtari">کد تفصیلی حساب</param>
        /// <param name="noeHesab">نوع حساب</param>
        /// <param name="cnn"></param>
        /// <returns></returns>
        public decimal GetRemindSekkeh(long tafCodeMoshtari, string codeKala, NoeHesab noeHesab, SqlConnection cnn)
        {

            // Fetches the coin balance rows for the account; the code kala filter below is applied
            // in memory, not in the query.
            var lstRemindCoin = _ledgerPoster.GetRemindCoinViews(tafCodeMoshtari, noeHesab, cnn);
            // A null result becomes an empty list so the Where and Any calls below cannot throw
            // and the method falls through to zero.
            if (lstRemindCoin == null)
                lstRemindCoin = new List<PargarRemindCoinView>();

            // Types.ToInt parses the code; a result of zero or less means no filter, so the first
            // row of the unfiltered list is used.
            var remindCoin = Types.ToInt(codeKala);
            if (remindCoin > 0)
                lstRemindCoin = lstRemindCoin.Where(a => a.cod_sekh == Types.ToInt(codeKala)).ToList();

            // Returns the count field m_adad of the first remaining row, cast to decimal; when
            // nothing matches the code, the result is 0.
            if (lstRemindCoin.Any())
                return (decimal)lstRemindCoin[0].m_adad;
            return 0.0M;
        }

        /// <summary>
        /// متد گرفتن باقیمانده حساب های نقدی به ریال
        /// </summary>
        /// <param name="tafCodeMoshtari">کد تفصیلی حساب</param>
        /// <param name="noeHesab">نوع حساب</param>
        /// <param name="cnn"></param>
        /// <returns></returns>
        public decimal GetRemindRial(long tafCodeMoshtari, NoeHesab noeHesab, SqlConnection cnn)
        {
            // Gets the cash total from the poster; the figure is converted only in Rial mode
            // below.
            var ghorbanRemind = _ledgerPoster.GetAccountTotal(tafCodeMoshtari, noeHesab, cnn);
            if (_moneyUnit == MoneyUnitType.Rial)
            {
                // Divides by ten in Rial mode, e.g. a total of 50,000 becomes 5,000; any other
                // unit returns the poster's figure as is.
                ghorbanRemind = ghorbanRemind / 10.00M;
            }
            return ghorbanRemind;
        }

        /// <summary>
        /// متد گرفتن سند
        /// </summary>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> GetFreeSanad(SqlConnection cnn, SqlTransaction tr)
        {
            // Reserves the next voucher code inside the caller's transaction; the posting methods
            // take such a code as their sanadCode argument.
            return await _ledgerPoster.GetNextVoucherCodeAsync(cnn, tr);
        }


        /// <summary>
        /// Reads the connection string stored under ConfigurationType.CardexCnn, using the passed
        /// connection only for that lookup, and returns a new connection built from it.
        /// </summary>
        public SqlConnection GetCnn(SqlConnection cnn)
        {
            // The configuration object is bound to CurrentUser from the base class, the same user
            // this instance was built with.
            Configuration_BLL.ConfigurationBllCnn config = new Configuration_BLL.ConfigurationBll(CurrentUser);
            var connectionString = "";
            connectionString = config.GetConfig(ConfigurationType.CardexCnn, cnn);
            // The returned connection is new and not opened; the caller must open it and dispose
            // of it.
            return new SqlConnection(connectionString);
        }

        #endregion

        #region function post;edit

        #region lists


        /// <summary>
        /// متد لیست نمایش کارت حساب
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="noeHesab"></param>
        /// <param name="tarikhAz"></param>
        /// <param name="tarikhEla"></param>
        /// <param name="disableAtf"></param>
        /// <param name="cnn"></param>
        /// <returns></returns>
        public List<AccountTurnoverDetailView> GetPersonCardDetail(long tafCodeMoshtari, NoeHesab noeHesab, int tarikhAz, int tarikhEla, bool disableAtf, SqlConnection cnn)
        {
            // Divisor for Rial mode, the same factor of ten that GetRemindRial uses for the cash
            // balance.
            var gram = 10;
            var lst = _ledgerPoster.GetAccountTurnoverDetails(tafCodeMoshtari, noeHesab, tarikhAz, tarikhEla, cnn);
            // A null list from the poster becomes empty, so the method then returns an empty
            // statement.
            if (lst == null)
                lst = new List<AccountTurnoverDetailPargarView>();
            // Changes the poster's rows in place before mapping; only positive debit and credit
            // values are divided, so null, zero and negative ones stay as they are, e.g. r_bed
            // 25,000 becomes 2,500.
            if (_moneyUnit == MoneyUnitType.Rial)
            {
                foreach (var item in lst)
                {
                    if (item.r_bed > 0)
                        item.r_bed = item.r_bed / gram;
                    if (item.r_bes > 0)
                        item.r_bes = item.r_bes / gram;
                }
            }


            var lstFinal = new List<AccountTurnoverDetailView>();
            // Row numbers start at 1 and follow the poster's order, with no re-sorting.
            var rowCounter = 0;

            // Running totals for the second pass: one for cash, one for gold weight.
            decimal balanceWatery = 0;
            decimal balanceMony = 0;
            foreach (var item in lst)
            {
                rowCounter++;
                // When disableAtf is set, rows whose voucher number is one of the two listed codes
                // get their description replaced by a fixed label followed by babat; other rows
                // keep sh as it is.
                if (disableAtf)
                {

                    // Guards the comparisons below; a null or blank voucher number leaves the
                    // description alone.
                    if (!string.IsNullOrWhiteSpace(item.n_sanad))
                    {

                        if (item.n_sanad == "SND-MNL-10003")
                        {
                            item.sh = "پاداش تسویه تومانی :" + item.babat;
                        }
                        else if (item.n_sanad == "SND-MNL-10004")
                        {
                            item.sh = "کسری تسویه تومانی :" + item.babat;
                        }
                    }

                }
                // Maps each row to the view; null amounts, weights and counts become 0, and a null
                // Sanad gives Mat_ID 0.
                lstFinal.Add(new AccountTurnoverDetailView
                {
                    RowNumber = rowCounter,
                    Tarikh = !string.IsNullOrEmpty(item.tariz) ? Types.ToInt(item.tariz.Replace("/", "")) : 0,
                    Description = item.sh,
                    Debit = item.r_bed ?? 0,
                    Credit = item.r_bes ?? 0,
                    DebitGold = item.v_bed ?? 0,
                    CreditGold = item.v_bes ?? 0,
                    DebitQuantity = item.adad_bed ?? 0,
                    CreditQuantity = item.adad_bes ?? 0,
                    Mat_ID = item.Sanad ?? 0
                });
            }

            // Runs after all rows are mapped, so each balance depends only on the rows before it
            // in list order.
            foreach (var item in lstFinal)
            {
                item.Remind = item.Debit - item.Credit;
                // Adds credit minus debit to the cash balance, e.g. a debit of 100 leaves -100
                // (second label), then a credit of 150 brings it to 50 (first label); exactly 0
                // gives the third label.
                balanceMony = balanceMony + (item.Credit - item.Debit);
                item.Nuture = balanceMony > 0 ? "بد" : balanceMony < 0 ? "بس" : "بی";
                // Remind ends up holding the cumulative cash balance, since this assignment
                // replaces the per-row difference set two lines above.
                item.Remind = balanceMony;

                // Same running rule for gold weight using CreditGold and DebitGold; the quantity
                // columns are copied but not accumulated.
                balanceWatery = balanceWatery + (item.CreditGold - item.DebitGold);
                item.NutureGold = balanceWatery > 0 ? "بد" : balanceWatery < 0 ? "بس" : "بی";
                item.RemindGold = balanceWatery;
            }
            return lstFinal;
        }


        #endregion
        #region post
        #region post pargar

        /// <summary>
        /// متد ثبت خرید آب آبشده
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="noeHesab"></param>
        /// <param name="tarikh"></param>
        /// <param name="saat"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> PurchaseWateryMoney(long tafCodeMoshtari, NoeHesab noeHesab, int saat, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            // 720 minutes is noon, so 720 itself takes the before-noon suffix, while e.g. 810
            // passes 90 to ConvertTimeTotring with the after-noon suffix; every posting method
            // below repeats this block.
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // Passes the caller's voucher code, row number, entity, connection and transaction
            // straight through; the int result is whatever PostGoldEntryAsync returns.
            return await _ledgerPoster.PostGoldEntryAsync(tafCodeMoshtari, noeHesab, tarikh, remarks, sanadCode, rowNumber, entity,
                 cnn, tr);

        }

        /// <summary>
        /// متد ثبت فروش آب آبشده
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="noeHesab"></param>
        /// <param name="tarikh"></param>
        /// <param name="saat"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> SaleWateryMoney(long tafCodeMoshtari, NoeHesab noeHesab, int saat, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {

            var remarks = "";
            // Same minute-of-day formatting as for the purchase.
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // Calls the WithLog variant of the purchase poster method with the same arguments in
            // the same order.
            return await
                _ledgerPoster.PostGoldEntryWithLogAsync
                 (tafCodeMoshtari, noeHesab, tarikh, remarks, sanadCode, rowNumber, entity,

                     cnn, tr);

        }

        /// <summary>
        /// متد ثبت خرید سکه آبشده
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="noeHesab"></param>
        /// <param name="saat"></param>
        /// <param name="tarikh"></param>
        /// <param name="sanadCode"></param>
        /// <param name="rowNumber"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> PurchaseCoinMoney(long tafCodeMoshtari, NoeHesab noeHesab, kala kal, List<KalaProperty> lstProperty, int saat, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            // Same time formatting; this method also takes kala and property list arguments, which
            // go to the poster untouched.
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // Unlike the weight methods, this passes the kal item and its lstProperty list ahead
            // of tarikh in the argument order.
            return await _ledgerPoster.PostItemEntryAsync(tafCodeMoshtari, noeHesab, kal, lstProperty, tarikh, remarks, sanadCode, rowNumber, entity, cnn, tr);

        }

        /// <summary>
        /// متد ثبت فروش سکه آبشده
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="noeHesab"></param>
        /// <param name="saat"></param>
        /// <param name="tarikh"></param>
        /// <param name="sanadCode"></param>
        /// <param name="rowNumber"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> SaleCoinMoney(long tafCodeMoshtari, NoeHesab noeHesab, kala kal, List<KalaProperty> lstProperty, int saat, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // The WithLog counterpart of PurchaseCoinMoney's call, taking the same kala and
            // property arguments.
            return await _ledgerPoster.PostItemEntryWithLogAsync(tafCodeMoshtari, noeHesab, kal, lstProperty, tarikh, remarks, sanadCode, rowNumber, entity, cnn, tr);
        }
        #endregion
        #region post cash

        /// <summary>
        /// متد واریز نقدی
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="noeHesab"></param>
        /// <param name="tarikh"></param>
        /// <param name="saat"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> PayCash(long tafCodeMoshtari, NoeHesab noeHesab, int saat, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            // Same before-noon and after-noon formatting.
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // Cash deposit is posted through PostGoldSaleAsync with the caller's voucher code and
            // row.
            return await _ledgerPoster.PostGoldSaleAsync(tafCodeMoshtari, noeHesab, tarikh, remarks, sanadCode, rowNumber,
                entity, cnn, tr);

        }

        /// <summary>
        /// متد برداشت نقدی
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="noeHesab"></param>
        /// <param name="tarikh"></param>
        /// <param name="saat"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> ReceiveCash(long tafCodeMoshtari, NoeHesab noeHesab, int saat, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // Cash withdrawal uses the WithLog form of the call PayCash makes.
            return await _ledgerPoster.PostGoldSaleWithLogAsync(tafCodeMoshtari, noeHesab, tarikh, remarks, sanadCode, rowNumber,
                entity, cnn, tr);
        }
        #endregion

        #region post remittance

        /// <summary>
        /// متد واریز به حساب بانک
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="tafCodeBank"></param>
        /// <param name="noeHesab"></param>
        /// <param name="tarikh"></param>
        /// <param name="saat"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> ReceiveBankRemittance(long tafCodeMoshtari, long tafCodeBank, NoeHesab noeHesab, int saat, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            // Same time formatting; a second detail code, tafCodeBank, is passed on with the
            // customer's.
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // The customer code comes before the bank code in the argument order, which the poster
            // relies on to tell the two accounts apart.
            return await _ledgerPoster.PostTransferEntryAsync(tafCodeMoshtari, tafCodeBank, noeHesab, tarikh, remarks, sanadCode,
                rowNumber, entity, cnn, tr);

        }


        /// <summary>
        /// متد برداشت از حساب بانک
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="tafCodeBank"></param>
        /// <param name="noeHesab"></param>
        /// <param name="tarikh"></param>
        /// <param name="saat"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> PayBankRemittance(long tafCodeMoshtari, long tafCodeBank, NoeHesab noeHesab, int saat, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // WithLog counterpart of the bank deposit call, with customer and bank codes in the
            // same order.
            return await
                _ledgerPoster.PostTransferEntryWithLogAsync
                (tafCodeMoshtari, tafCodeBank, noeHesab, tarikh, remarks, sanadCode, rowNumber, entity,

                    cnn, tr);

        }

        /// <summary>
        /// متد واریز وزنی
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="tafCodeAtf"></param>
        /// <param name="noeHesab"></param>
        /// <param name="tarikh"></param>
        /// <param name="saat"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> ReceiveWeightRemittance(long tafCodeMoshtari, long tafCodeAtf, NoeHesab noeHesab, int saat, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            // Same time formatting; tafCodeAtf is the second account passed with the customer's.
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // Weight deposit is posted as PostTransferReversalAsync, with the customer code before
            // tafCodeAtf.
            return await
                _ledgerPoster.PostTransferReversalAsync
                 (tafCodeMoshtari, tafCodeAtf, noeHesab, tarikh, remarks, sanadCode, rowNumber, entity,

                     cnn, tr);

        }


        /// <summary>
        /// متد برداشت وزنی
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="tafCodeAtf"></param>
        /// <param name="noeHesab"></param>
        /// <param name="tarikh"></param>
        /// <param name="saat"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> PayWeightRemittance(long tafCodeMoshtari, long tafCodeAtf, NoeHesab noeHesab, int saat, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // WithLog counterpart of the weight deposit call.
            return await
                _ledgerPoster.PostTransferReversalWithLogAsync
                (tafCodeMoshtari, tafCodeAtf, noeHesab, tarikh, remarks, sanadCode, rowNumber, entity,
                    cnn, tr);

        }


        /// <summary>
        /// متد واریز سکه
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="tafCodeAtf"></param>
        /// <param name="noeHesab"></param>
        /// <param name="saat"></param>
        /// <param name="tarikh"></param>
        /// <param name="sanadCode"></param>
        /// <param name="rowNumber"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> ReceiveCoinRemittance(long tafCodeMoshtari, long tafCodeAtf, NoeHesab noeHesab, int saat, kala kal, List<KalaProperty> lstProperty, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            // Same time formatting; saat comes before kal in this signature, unlike in
            // PurchaseCoinMoney.
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // Passes both detail codes plus the kala and its properties to PostItemTransferAsync.
            return await
                _ledgerPoster.PostItemTransferAsync

                (tafCodeMoshtari, tafCodeAtf, noeHesab, kal, lstProperty, tarikh, remarks, sanadCode, rowNumber, entity,

                     cnn, tr);

        }


        /// <summary>
        /// متد برداشت سکه
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="tafCodeAtf"></param>
        /// <param name="noeHesab"></param>
        /// <param name="saat"></param>
        /// <param name="tarikh"></param>
        /// <param name="sanadCode"></param>
        /// <param name="rowNumber"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> PayCoinRemittance(long tafCodeMoshtari, long tafCodeAtf, NoeHesab noeHesab, int saat, kala kal, List<KalaProperty> lstProperty, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // WithLog counterpart of the coin deposit call, with the same argument list.
            return await
                _ledgerPoster.PostItemTransferWithLogAsync

                (tafCodeMoshtari, tafCodeAtf, noeHesab, kal, lstProperty, tarikh, remarks, sanadCode, rowNumber, entity,

                     cnn, tr);

        }

        /// <summary>
        /// متد واریز معمولی
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="tafCodeBank"></param>
        /// <param name="noeHesab"></param>
        /// <param name="tarikh"></param>
        /// <param name="saat"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> ReceiveNormalRemittance(long tafCodeMoshtari, long tafCodeBank, NoeHesab noeHesab, int saat, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            // Same time formatting; tafCodeBank is forwarded with the customer code.
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // This deposit goes through PostItemSaleEntryAsync, not through a transfer method.
            return await
                _ledgerPoster.PostItemSaleEntryAsync

                (tafCodeMoshtari, tafCodeBank, noeHesab, tarikh, remarks, sanadCode, rowNumber, entity,

                    cnn, tr);

        }


        /// <summary>
        /// متد برداشت معمولی
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="tafCodeBank"></param>
        /// <param name="noeHesab"></param>
        /// <param name="tarikh"></param>
        /// <param name="saat"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> PayNormalRemittance(long tafCodeMoshtari, long tafCodeBank, NoeHesab noeHesab, int saat, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // This withdrawal goes through PostGoldTransferAsync, which is not the WithLog form of
            // the call ReceiveNormalRemittance makes.
            return await
                _ledgerPoster.PostGoldTransferAsync
                (tafCodeMoshtari, tafCodeBank, noeHesab, tarikh, remarks, sanadCode, rowNumber, entity,

                    cnn, tr);

        }
        #endregion
        #region post other

        /// <summary>
        /// متد واریز سکه
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="noeHesab"></param>
        /// <param name="saat"></param>
        /// <param name="tarikh"></param>
        /// <param name="sanadCode"></param>
        /// <param name="rowNumber"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> ReceiveCoin(long tafCodeMoshtari, NoeHesab noeHesab, int saat, kala kal, List<KalaProperty> lstProperty, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            // Same time formatting; only the customer account is involved, with no second detail
            // code.
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // Coin receipt is posted through PostItemReturnAsync with the kala and its property
            // list.
            return await
                _ledgerPoster.PostItemReturnAsync

                 (tafCodeMoshtari, noeHesab, kal, lstProperty, tarikh, remarks, sanadCode, rowNumber, entity,

                     cnn, tr);

        }


        /// <summary>
        /// متد برداشت سکه
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="noeHesab"></param>
        /// <param name="saat"></param>
        /// <param name="tarikh"></param>
        /// <param name="sanadCode"></param>
        /// <param name="rowNumber"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> PayCoin(long tafCodeMoshtari, NoeHesab noeHesab, int saat, kala kal, List<KalaProperty> lstProperty, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // WithLog counterpart of the ReceiveCoin call.
            return await
                _ledgerPoster.PostItemReturnWithLogAsync

                (tafCodeMoshtari, noeHesab, kal, lstProperty, tarikh, remarks, sanadCode, rowNumber, entity,

                     cnn, tr);

        }


        /// <summary>
        /// متد خرید سکه
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="noeHesab"></param>
        /// <param name="saat"></param>
        /// <param name="tarikh"></param>
        /// <param name="sanadCode"></param>
        /// <param name="rowNumber"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> PurchaseCoin(long tafCodeMoshtari, NoeHesab noeHesab, int saat, kala kal, List<KalaProperty> lstProperty, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            // Same time formatting before the coin purchase post.
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // Coin purchase goes through PostItemPurchaseAsync; this is a separate poster call
            // from the one PurchaseCoinMoney makes.
            return await
                _ledgerPoster.PostItemPurchaseAsync

                (tafCodeMoshtari, noeHesab, kal, lstProperty, tarikh, remarks, sanadCode, rowNumber, entity,

                     cnn, tr);

        }

        /// <summary>
        /// متد فروش سکه
        /// </summary>
        /// <param name="tafCodeMoshtari"></param>
        /// <param name="noeHesab"></param>
        /// <param name="saat"></param>
        /// <param name="tarikh"></param>
        /// <param name="sanadCode"></param>
        /// <param name="rowNumber"></param>
        /// <param name="entity"></param>
        /// <param name="cnn"></param>
        /// <param name="tr"></param>
        /// <returns></returns>
        public async Task<int> SaleCoin(long tafCodeMoshtari, NoeHesab noeHesab, int saat, kala kal, List<KalaProperty> lstProperty, int tarikh, int sanadCode, int rowNumber, BargehGold entity, SqlConnection cnn, SqlTransaction tr)
        {
            var remarks = "";
            if (saat <= 720)
            {
                remarks = Types.ConvertTimeTotring(saat) + " ق.ظ";
            }
            else
            {
                remarks = Types.ConvertTimeTotring(saat - 720) + " ب.ظ";
            }
            // Coin sale uses the WithLog form of the PurchaseCoin call, with the same arguments.
            return await _ledgerPoster.PostItemPurchaseWithLogAsync(tafCodeMoshtari, noeHesab, kal, lstProperty, tarikh, remarks,
                 sanadCode, rowNumber, entity,

                     cnn, tr);

        }
        #endregion
        #endregion

        #endregion
    }
}
