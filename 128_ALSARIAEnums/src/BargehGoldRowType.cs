namespace ALSARIA.Enums
{
    public enum BargehGoldRowType { SaleWateryMoney = 2237, PurchaseWateryMoney = 2239, SaleCoinMoney = 2241, PurchaseCoinMoney = 2242, ManualVoucher = 2250, FirstRemindPrice = 2281, FirstRemindGoods = 2282, PurchaseCoin = 2286, SaleCoin = 2287, PurchaseWatery = 2288, SaleWatery = 2289, ReceiveGold = 2290, PayGold = 2291, ReceiveCash = 2292, PayCash = 2293, ReceiveCoin = 2294, PayCoin = 2295, ReceiveCheque = 2296, PayCheque = 2297, ReceiveBankRemittance = 2299, PayBankRemittance = 2300, ReceiveWeightRemittance = 2306, PayWeightRemittance = 2307, PurchaseMade = 2319, SaleMade = 2320, ReceivedMade = 2321, PayMade = 2322, ReceiveNormalRemittance = 2332, PayNormalRemittance = 2333, ReceiveCoinRemittance = 2334, PayCoinRemittance = 2335, PercentMade = 2389 }
}
