/*
 * Turns a confirmed gold invoice (Bargeh) into accounting voucher entries, and reads figures for a
 * party's account. RegisterVoucher checks the invoice and batch-loads the items (kala), their
 * properties and the parties (Tafsili) that its rows refer to. It reads the money unit and the
 * GoldNet partner config, then posts the rows inside one transaction under a single free sanad
 * number, choosing a GoldAccountBll method by each row's type. After the commit it writes the
 * value returned for the first row into Bargeh.DailyNumber, which the guard at the top of
 * RegisterVoucher rejects on later calls. The three GetRemind methods look up the party, resolve
 * the money unit and ask GoldAccountBll for a figure over a newly opened internal connection.
 */
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Configuration_BLL;
using System.Reflection;
using ALSARIA.Authentication_BLL;
using ALSARIA.Utility;
using System.Resources;
using ALSARIA.Common_BLL;
using ALSARIA.TafsiliPack_BLL;
using ALSARIA.Trade.Gold_BLL.Models;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.ReportGenerator_BLL;
using Dapper;

namespace ALSARIA.Trade.Gold_BLL
{
    /// <summary>
    /// Business layer over GoldAccountBll for gold invoices. Each public method builds its own
    /// helper BLL objects from CurrentUser and reports failure by filling res and throwing
    /// HiException.
    /// </summary>
    public class PargarBll : BLL
    {
        public PargarBll(CurrentUserView currentUser) : base(currentUser)
        {}


        /// <summary>
        /// Loads the invoice with FactorGoldBll.GetByID on cnn and hands it to the entity overload.
        /// If GetByID returns null, that overload rejects it with NotPossibleTranferNull.
        /// </summary>
        public async Task<int> RegisterVoucher(int id,SqlConnection cnn)
        {
            FactorGoldBll factorGoldBll = new FactorGoldBll(CurrentUser);
            Bargeh entity = factorGoldBll.GetByID(id, cnn);
            int resutl = await RegisterVoucher(entity,cnn);
            return resutl;
        }

        /// <summary>
        /// Posts the rows of one invoice as a single voucher and returns the number stored in
        /// DailyNumber. Three guards run in order before any posting: null entity, an existing
        /// DailyNumber, then a status other than Confirmed. Each guard throws HiException.
        /// </summary>
        public async Task<int> RegisterVoucher(Bargeh entity,SqlConnection cnn)
        {
            if (entity == null)
            {
                res.FarsiMessage = Translate.GetMessageResource(typeof(Messages), Enums.MessageIndexRes.NotPossibleTranferNull);
                throw new HiException(res);
            }

            // A positive DailyNumber means a voucher is already registered. The number is appended
            // to the message so the user can see which voucher it is.
            if (entity.DailyNumber > 0)
            {
                res.FarsiMessage =  Translate.GetMessageResource(typeof(Messages), Enums.MessageIndexRes.HasVoucher)+ entity.DailyNumber ;
                throw new HiException(res);
            }
            // Only Confirmed invoices can be posted. Dom_ID_Vaziat is compared as an int with
            // BargehGoldStatus.Confirmed, and any other value is rejected.
            if (entity.Dom_ID_Vaziat != (int)BargehGoldStatus.Confirmed)
            {
                res.FarsiMessage = Translate.GetMessageResource(typeof(Messages), Enums.MessageIndexRes.ModeBargehStatusIsNotReceive);
                throw new HiException(res);
            }
            // The default money unit here is Rial, while the GetRemind methods below default to
            // Thoman. The config can override both.
            MoneyUnitType moneyunitType = MoneyUnitType.Rial;
            Tafsili customer = null;
            kala kala = null;
            List<KalaProperty> kalaPropertys = new List<KalaProperty>();
            List<KalaProperty> kalaPropertys2 = new List<KalaProperty>();
            // Holds an item id, not an amount. It is filled from Kal_ID_Futures and compared with
            // each row's Kal_ID to find the commission row. The comparison only runs when Kal_ID
            // is greater than 0, so if the partner config is missing and this stays 0, no row
            // matches.
            int karmozdRial = 0;

            List<kala> kalas = new List<kala>();
            // Items are fetched once for the distinct Kal_IDs of all rows. For example, rows with
            // Kal_ID 7, 7, null and 9 produce the filter AND ID IN (7,9). The query is skipped
            // when no row has an item, because an empty IN () is invalid SQL.
            if (entity.BargehGolds.Where(z => z.Kal_ID != null).Select(z => z.Kal_ID ?? 0).Distinct().ToList().Count > 0)
            {
                kalas = new BaseClass<kala>().GetListByCondition<kala>(" ", " AND ID IN (" + string.Join(",", entity.BargehGolds.Where(z => z.Kal_ID != null).Select(z => z.Kal_ID ?? 0).Distinct().ToList()) + ") ", cnn);
                // Properties are filtered by the ids of the items actually found, so a Kal_ID with
                // no matching kala adds no properties.
                kalaPropertys = new BaseClass<KalaProperty>().GetListByCondition<KalaProperty>(" ", " AND Kal_ID IN (" + string.Join(",", kalas.Select(z => z.ID).ToList()) + ") ", cnn);
            }
            List<Tafsili> tafsils = new List<Tafsili>();
            // The parties named on individual rows are loaded in the same batched way. The
            // settlement cases below use them as the second account.
            if(entity.BargehGolds.Where(z => z.Taf_ID != null).Select(z => z.Taf_ID ?? 0).Distinct().ToList().Count >0)
            {
                tafsils = new BaseClass<Tafsili>().GetListByCondition<Tafsili>(" ", " AND ID IN (" + string.Join(",", entity.BargehGolds.Where(z => z.Taf_ID != null).Select(z => z.Taf_ID ?? 0).Distinct().ToList()) + ") ", cnn);
            }


            // The customer comes from the invoice header. A null Taf_ID_Moshtari is looked up as
            // id 0, and if GetByID returns null the method throws OwnerNotFound.
            customer = new BaseClass<Tafsili>().GetByID((int)(entity.Taf_ID_Moshtari ?? 0), cnn);
            if (customer == null)
            {
                res.FarsiMessage = Translate.GetMessageResource(typeof(Messages), Enums.MessageIndexRes.OwnerNotFound);
                throw new HiException(res);
            }

            ConfigurationBll configurationBll = new ConfigurationBll(CurrentUser);
            string? moneyunitTypestr = ((ConfigurationBllCnn)configurationBll).GetConfig(ConfigurationType.MoneyUnitType, cnn);
            // Only a positive value that names a defined MoneyUnitType replaces the default. A
            // zero or undefined config value keeps Rial.
            if (moneyunitTypestr.ToInt() > 0 && Enum.IsDefined(typeof(MoneyUnitType), moneyunitTypestr.ToInt()))
            {
                moneyunitType = (MoneyUnitType)moneyunitTypestr.ToInt();
            }
            // The GoldNet partner config is read as a typed object. When it is absent, karmozdRial
            // keeps its initial 0.
            GoldNetPartnersSiteConfig? goldNetPartnersSiteConfig = ((ConfigurationBllCnn)configurationBll).GetConfig<GoldNetPartnersSiteConfig>(ConfigurationType.GoldNetPartnersSiteConfig, cnn);
            if (goldNetPartnersSiteConfig != null)
            {
                karmozdRial = goldNetPartnersSiteConfig.Kal_ID_Futures;
            }
            int resultRegisterVoucherRemittance = 0;
            int row = 1;
            int resultRegisterVoucher = 0;
            // pA_600_Bll carries the resolved money unit. The free sanad number and every posting
            // below go through it.
            GoldAccountBll pA_600_Bll = new GoldAccountBll(CurrentUser, moneyunitType);

            // Postings run on a separate connection obtained from GetCnn(cnn) and opened here, so
            // the transaction covers only that connection. The lookups above and the DailyNumber
            // update after the block use cnn.
            using (SqlConnection cnnInternal = pA_600_Bll.GetCnn(cnn))
            {
                await cnnInternal.OpenAsync();


                using SqlTransaction transaction = cnnInternal.BeginTransaction();

                try
                {
                    // One sanad number is reserved inside the transaction and shared by every row.
                    // Rows are told apart by the row counter, which starts at 1.
                    int SanadNumber = await pA_600_Bll.GetFreeSanad(cnnInternal, transaction);

                    Tafsili ownerTaf = new Tafsili();

                    TafsiliPropertyBllCnn tafsiliPropertyBllCnn = (TafsiliPropertyBllCnn)new TafsiliPropertyBll(CurrentUser);
                    // The customer's AccountingTafLocalId properties are read on cnn, outside the
                    // transaction. Only the first entry is consulted below.
                    List<TafsiliProperty> customerLocalTafsiliPropertyListHesabdariId = tafsiliPropertyBllCnn.GetItemsByDom_ID(customer.ID, TafsiliPropertyType.AccountingTafLocalId, cnn);

                    foreach (var _bargehGold in entity.BargehGolds)
                    {
                        long refTaf = customer.Code;
                        if (_bargehGold.Kal_ID > 0)
                        {
                            // kala and kalaPropertys2 are set on every row, so a row without an
                            // item gets null and an empty list instead of the previous row's
                            // values.
                            kala = kalas.FirstOrDefault(a => a.ID == _bargehGold.Kal_ID.GetValueOrDefault());
                            kalaPropertys2 = kalaPropertys.Where(a => a.Kal_ID == kala.ID).ToList();

                            // The commission row must post against the customer's local accounting
                            // id; for example, a property value of "4012" makes refTaf 4012
                            // instead of customer.Code. A missing, empty or non-positive value
                            // aborts the whole voucher. The throw is inside the try, so the
                            // transaction is rolled back.
                            if (_bargehGold.Kal_ID == karmozdRial)
                            {
                                if (customerLocalTafsiliPropertyListHesabdariId != null && customerLocalTafsiliPropertyListHesabdariId.Count > 0 && (customerLocalTafsiliPropertyListHesabdariId[0].Value ?? "").ToLong() > 0)
                                {
                                    // refTaf is reset at the start of each row, so only the
                                    // commission row uses the local accounting id.
                                    refTaf = (customerLocalTafsiliPropertyListHesabdariId[0].Value ?? "").ToLong();
                                }
                                else
                                {
                                    res.FarsiMessage = "شما تنظیمات کمیسیون برای واحد پولی را در تنظیمات گلدنت انجام نداده اید ";
                                    res.EnglishMessage = "you did not do commission settings for currency in goldnet settings";
                                    throw new HiException(res);
                                }

                            }
                        }
                        else
                        {
                            kala = null;
                            kalaPropertys2 = new List<KalaProperty>();
                        }

                        // ownerTaf is the row's own party, taken from the batch loaded earlier. It
                        // is null when the row has no Taf_ID or when its id was not among the
                        // loaded parties.
                        if (_bargehGold.Taf_ID > 0)
                        {
                            ownerTaf =  tafsils.FirstOrDefault(a => a.ID == _bargehGold.Taf_ID.GetValueOrDefault());
                        }
                        else
                        {
                            ownerTaf = null;
                        }


                        // Each supported row type maps to one GoldAccountBll posting method. Every
                        // call receives the same sanad number, the row counter, the header time
                        // and date, the transaction, and the customer's account type cast from
                        // Dom_ID_Noe.
                        BargehGoldRowType row_type = (BargehGoldRowType)_bargehGold.Dom_ID_RowType;
                        switch (row_type)
                        {
                            // The pairing is crossed here: FastBuy posts through SaleWateryMoney
                            // and FastSale through PurchaseWateryMoney.
                            case BargehGoldRowType.FastBuy:
                                resultRegisterVoucher = await pA_600_Bll.SaleWateryMoney(refTaf, (NoeHesab)customer.Dom_ID_Noe, entity.Saat, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                                break;

                            case BargehGoldRowType.FastSale:
                                resultRegisterVoucher = await pA_600_Bll.PurchaseWateryMoney(refTaf, (NoeHesab)customer.Dom_ID_Noe, entity.Saat, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                                break;
                            case BargehGoldRowType.OrderSale:

                                // The Order cases pass kalaPropertys2, which holds only the
                                // properties of this row's item.
                                resultRegisterVoucher = await pA_600_Bll.SaleCoinMoney(refTaf, (NoeHesab)customer.Dom_ID_Noe, kala, kalaPropertys2, entity.Saat, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                                break;
                            case BargehGoldRowType.OrderBuy:

                                resultRegisterVoucher = await pA_600_Bll.PurchaseCoinMoney(refTaf, (NoeHesab)customer.Dom_ID_Noe, kala, kalaPropertys2, entity.Saat, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                                break;

                            case BargehGoldRowType.SalaryReceive:
                                resultRegisterVoucher = await pA_600_Bll.ReceiveCash(refTaf, (NoeHesab)customer.Dom_ID_Noe, entity.Saat, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                              
                                break;
                            case BargehGoldRowType.SalaryPay:
                                resultRegisterVoucher = await pA_600_Bll.PayCash(refTaf, (NoeHesab)customer.Dom_ID_Noe, entity.Saat, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                               
                                break;

                            // Settlement cases pass two party codes: refTaf for the customer and
                            // ownerTaf.Code for the row's own party. These rows therefore depend
                            // on a Taf_ID that resolves in the batch.
                            case BargehGoldRowType.BankSettlementReceive:
                                resultRegisterVoucher = await pA_600_Bll.ReceiveBankRemittance(refTaf, ownerTaf.Code, (NoeHesab)customer.Dom_ID_Noe, entity.Saat, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                               
                                break;
                            case BargehGoldRowType.BankSettlementPay:
                                resultRegisterVoucher = await pA_600_Bll.PayBankRemittance(refTaf, ownerTaf.Code, (NoeHesab)customer.Dom_ID_Noe, entity.Saat, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                               
                                break;

                            case BargehGoldRowType.WeightSettlementReceive:
                                resultRegisterVoucher = await pA_600_Bll.ReceiveWeightRemittance(refTaf, ownerTaf.Code, (NoeHesab)customer.Dom_ID_Noe, entity.Saat, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                               
                                break;
                            case BargehGoldRowType.WeightSettlementPay:
                                resultRegisterVoucher = await pA_600_Bll.PayWeightRemittance(refTaf, ownerTaf.Code, (NoeHesab)customer.Dom_ID_Noe, entity.Saat, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                                
                                break;

                            case BargehGoldRowType.CoinSettlementReceive:
                                // The coin settlement, coin receive and pay, and buy and sale
                                // cases pass kalaPropertys. That is the full list loaded for every
                                // item on the invoice, not the per-row subset.
                                resultRegisterVoucher = await pA_600_Bll.ReceiveCoinRemittance(refTaf, ownerTaf.Code, (NoeHesab)customer.Dom_ID_Noe, entity.Saat, kala, kalaPropertys, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                                
                                break;
                            case BargehGoldRowType.CoinSettlementPay:
                                resultRegisterVoucher = await pA_600_Bll.PayCoinRemittance(refTaf, ownerTaf.Code, (NoeHesab)customer.Dom_ID_Noe
                                    , entity.Saat, kala, kalaPropertys, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                                
                                break;

                            case BargehGoldRowType.NormalReceive:
                                resultRegisterVoucher = await pA_600_Bll.ReceiveNormalRemittance(refTaf, ownerTaf.Code, (NoeHesab)customer.Dom_ID_Noe, entity.Saat, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                                
                                break;
                            case BargehGoldRowType.NormalPay:
                                resultRegisterVoucher = await pA_600_Bll.PayNormalRemittance(refTaf, ownerTaf.Code, (NoeHesab)customer.Dom_ID_Noe, entity.Saat, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                                
                                break;

                            case BargehGoldRowType.CoinReceive:
                                resultRegisterVoucher = await pA_600_Bll.ReceiveCoin(refTaf, (NoeHesab)customer.Dom_ID_Noe, entity.Saat, kala, kalaPropertys, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                                
                                break;
                            case BargehGoldRowType.CoinPay:
                                resultRegisterVoucher = await pA_600_Bll.PayCoin(refTaf, (NoeHesab)customer.Dom_ID_Noe, entity.Saat, kala, kalaPropertys, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                                
                                break;

                            case BargehGoldRowType.Buy:
                                resultRegisterVoucher = await pA_600_Bll.PurchaseCoin(refTaf, (NoeHesab)customer.Dom_ID_Noe, entity.Saat, kala, kalaPropertys, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                               
                                break;
                            case BargehGoldRowType.Sale:
                                resultRegisterVoucher = await pA_600_Bll.SaleCoin(refTaf, (NoeHesab)customer.Dom_ID_Noe, entity.Saat, kala, kalaPropertys, entity.Tarikh, SanadNumber, row, _bargehGold, cnnInternal, transaction);
                                
                                break;


                          
                            // All the listed types, and any value outside the enum, abort the
                            // voucher with NotPossibleRegisterVoucher. The throw is inside the
                            // try, so postings from earlier rows are rolled back.
                            case BargehGoldRowType.PargarEstelam:
                            case BargehGoldRowType.PurchaseWithCoin:
                            case BargehGoldRowType.PurchaseWithGold:
                            case BargehGoldRowType.PurchaseWithCoinFree:
                            case BargehGoldRowType.PurchaseWithGoldFree:
                            case BargehGoldRowType.SaleWithCoin:
                            case BargehGoldRowType.SaleWithGold:
                            case BargehGoldRowType.SaleWithCoinFree:
                            case BargehGoldRowType.SaleWithGoldFree:
                            case BargehGoldRowType.GoldSettlementReceive:
                            case BargehGoldRowType.GoldSettlementPay:
                            case BargehGoldRowType.SaleReceive:
                            case BargehGoldRowType.SaleReceiveCash:
                            case BargehGoldRowType.SaleReceiveBankRefah:
                            case BargehGoldRowType.SaleReceiveMabna:
                            case BargehGoldRowType.SaleReceiveMoshakhas:
                            case BargehGoldRowType.PurchaseReceive:
                            case BargehGoldRowType.PurchaseReceiveCash:
                            case BargehGoldRowType.PurchaseReceiveBankRefah:
                            case BargehGoldRowType.PurchaseReceiveMabna:
                            case BargehGoldRowType.PurchaseReceiveMoshakhas:
                            case BargehGoldRowType.BargehGoldRemittanceSourceSale:
                            case BargehGoldRowType.BargehGoldRemittanceSourceSaleCash:
                            case BargehGoldRowType.BargehGoldRemittanceSourceSaleBankRefah:
                            case BargehGoldRowType.BargehGoldRemittanceSourceSaleMabna:
                            case BargehGoldRowType.BargehGoldRemittanceSourceSaleMoshakhas:
                            case BargehGoldRowType.BargehGoldRemittanceSourcePurchase:
                            case BargehGoldRowType.BargehGoldRemittanceSourcePurchaseCash:
                            case BargehGoldRowType.BargehGoldRemittanceSourcePurchaseBankRefah:
                            case BargehGoldRowType.BargehGoldRemittanceSourcePurchaseMabna:
                            case BargehGoldRowType.BargehGoldRemittanceSourcePurchaseMoshakhas:
                            default:

                                res.FarsiMessage = Translate.GetMessageResource(typeof(Messages), Enums.MessageIndexRes.NotPossibleRegisterVoucher);
                                res.EnglishMessage = Translate.GetMessageResource(typeof(Messages), Enums.MessageIndexRes.NotPossibleRegisterVoucher);
                                throw new HiException(res);
                        }

                        // Only the first row's returned value is kept as the voucher number. For
                        // example, if three rows return 5120, 5121 and 5122, the invoice gets
                        // DailyNumber 5120.
                        if (row == 1)
                        {
                            resultRegisterVoucherRemittance = resultRegisterVoucher;
                        }
                        row++;

                    }

                    // The commit is reached only after every row has posted. Any exception in the
                    // loop goes to the catch instead.
                    await transaction.CommitAsync();
                    ownerTaf = null;
                    customerLocalTafsiliPropertyListHesabdariId = null;
                }
                catch (Exception ex)
                {
                    // The rollback undoes all rows of this voucher. The exception is then rethrown
                    // unchanged, so callers see the HiException or database error itself.
                    await transaction.RollbackAsync();
                    resultRegisterVoucherRemittance = 0;
                    throw;

                }
            }

           


            // The update runs on cnn after the commit, outside the transaction, and only when the
            // first row returned a positive value. An invoice with no rows commits an empty
            // transaction and ends in the failure branch with UnSuccessFirstTimeRegisterVoucher.
            if (resultRegisterVoucherRemittance > 0)
            {
                // Table and column names come from nameof, so renaming Bargeh or DailyNumber in
                // the entity also changes this SQL.
                string registerVoucherCommand = "UPDATE " + nameof(Bargeh) + " SET " + nameof(Bargeh.DailyNumber) + " = @DailyNumber WHERE ID = @ID";
                await cnn.ExecuteAsync(registerVoucherCommand, new { DailyNumber = resultRegisterVoucherRemittance, entity.ID });
                res.IsSuccess = true;
            }
            else
            {
                res.FarsiMessage = Translate.GetMessageResource(typeof(Messages), Enums.MessageIndexRes.UnSuccessFirstTimeRegisterVoucher);
                res.IsSuccess = false;
                throw new HiException(res);
            }

            return resultRegisterVoucherRemittance;
           
        }



        /// <summary>
        /// Returns what GoldAccountBll.GetRemindVazn computes for the party with id tafId, using
        /// the party's Code and its account type cast from Dom_ID_Noe. tafId is cast to int before
        /// the lookup. A missing party raises OwnerNotFound.
        /// </summary>
        public decimal GetRemindVazn(long tafId,SqlConnection cnn)
        {
            Tafsili owner = new ALSARIA.Entity.BaseClass<Tafsili>().GetByID((int)tafId, cnn);
            if (owner == null)
            {
                res.FarsiMessage = Translate.GetMessageResource(typeof(Messages), Enums.MessageIndexRes.OwnerNotFound);
                throw new HiException(res);
            }

            // In the three GetRemind methods the money unit defaults to Thoman. It then follows
            // the same config override as RegisterVoucher.
            MoneyUnitType moneyunitType = MoneyUnitType.Thoman;
            ConfigurationBll configurationBll = new ConfigurationBll(CurrentUser);
            string? moneyunitTypestr = ((ConfigurationBllCnn)configurationBll).GetConfig(ConfigurationType.MoneyUnitType, cnn);
            if (moneyunitTypestr.ToInt() > 0 && Enum.IsDefined(typeof(MoneyUnitType), moneyunitTypestr.ToInt()))
            {
                moneyunitType = (MoneyUnitType)moneyunitTypestr.ToInt();
            }
            decimal remindVazn = 0;
            GoldAccountBll pA_600_Bll = new GoldAccountBll(CurrentUser,moneyunitType);
            // The internal connection is opened synchronously and disposed by the using block once
            // the figure is read. No transaction is involved.
            using (SqlConnection cnnInternal = pA_600_Bll.GetCnn(cnn))
            {
                cnnInternal.Open();
                remindVazn = pA_600_Bll.GetRemindVazn(owner.Code, (NoeHesab)owner.Dom_ID_Noe, cnnInternal);
            }
            return remindVazn;
        }

        /// <summary>
        /// Works like GetRemindVazn but per item. Both the party and the item are fetched before
        /// either is checked, and a missing party is reported before a missing item. The item's
        /// Code, not its id, is passed to GoldAccountBll.
        /// </summary>
        public decimal GetRemindSekkeh(long tafId, int kalId,SqlConnection cnn)
        {
            Tafsili owner = new ALSARIA.Entity.BaseClass<Tafsili>().GetByID((int)tafId, cnn);
            kala kala = new ALSARIA.Entity.BaseClass<kala>().GetByID(kalId, cnn);
            if (owner == null)
            {
                res.FarsiMessage = Translate.GetMessageResource(typeof(Messages), Enums.MessageIndexRes.OwnerNotFound);
                throw new HiException(res);
            }
            if (kala == null)
            {
                res.FarsiMessage = Translate.GetMessageResource(typeof(Messages), Enums.MessageIndexRes.KalaNotFound);
                throw new HiException(res);
            }
            MoneyUnitType moneyunitType = MoneyUnitType.Thoman;
            ConfigurationBll configurationBll = new ConfigurationBll(CurrentUser);
            string? moneyunitTypestr = ((ConfigurationBllCnn)configurationBll).GetConfig(ConfigurationType.MoneyUnitType, cnn);
            if (moneyunitTypestr.ToInt() > 0 && Enum.IsDefined(typeof(MoneyUnitType), moneyunitTypestr.ToInt()))
            {
                moneyunitType = (MoneyUnitType)moneyunitTypestr.ToInt();
            }
            
            decimal remindVazn = 0;
            GoldAccountBll pA_600_Bll = new GoldAccountBll(CurrentUser, moneyunitType);
            using (SqlConnection cnnInternal = pA_600_Bll.GetCnn(cnn))
            {
                cnnInternal.Open();
                remindVazn = pA_600_Bll.GetRemindSekkeh(owner.Code, kala.Code, (NoeHesab)owner.Dom_ID_Noe, cnnInternal);
            }
            return remindVazn;
        }
        /// <summary>
        /// Same pattern as GetRemindVazn, returning GoldAccountBll.GetRemindRial for the party. The
        /// resolved money unit is given to GoldAccountBll through its constructor.
        /// </summary>
        public decimal GetRemindRial(long tafId,SqlConnection cnn)
        {
            Tafsili owner = new ALSARIA.Entity.BaseClass<Tafsili>().GetByID((int)tafId, cnn);
            if (owner == null)
            {
                res.FarsiMessage = Translate.GetMessageResource(typeof(Messages), Enums.MessageIndexRes.OwnerNotFound);
                throw new HiException(res);
            }
            MoneyUnitType moneyunitType = MoneyUnitType.Thoman;
            ConfigurationBll configurationBll = new ConfigurationBll(CurrentUser);
            string? moneyunitTypestr = ((ConfigurationBllCnn)configurationBll).GetConfig(ConfigurationType.MoneyUnitType, cnn);
            if (moneyunitTypestr.ToInt() > 0 && Enum.IsDefined(typeof(MoneyUnitType), moneyunitTypestr.ToInt()))
            {
                moneyunitType = (MoneyUnitType)moneyunitTypestr.ToInt();
            }
            decimal remindAmountRial = 0;
            GoldAccountBll pA_600_Bll = new GoldAccountBll(CurrentUser, moneyunitType);
            using (SqlConnection cnnInternal = pA_600_Bll.GetCnn(cnn))
            {
                // The connection is opened synchronously, and the figure is read without a
                // transaction before the using block closes the connection.
                cnnInternal.Open();
                remindAmountRial = pA_600_Bll.GetRemindRial(owner.Code, (NoeHesab)owner.Dom_ID_Noe, cnnInternal);
            }
            return remindAmountRial;
        }

    }
}
