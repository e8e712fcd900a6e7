namespace ALSARIA.Enums
{
    public enum DataManagerType { SaleFactor = 1815, SaleBackFactor = 1816, PreSaleFactor = 1821, PurchaseFactor = 1822, PurchaseBackFactor = 1823, PrePurchaseFactor = 1824, Goods = 1825, Person = 1826, ReceiveCheque = 1827, ReceiveRemittance = 1828, ReceiveCash = 1829, PaymentCheque = 1830, PaymentRemittance = 1831, PaymentCash = 1832, CostSheet = 1833, AccountingRemittanceSheet = 1834, AccountingDocument = 1835, ChequeCirculation = 1836, FirstBalanceOfGoodsPeriod = 1837, FirstBalanceOfPersonPeriod = 1838, FirstBalanceOfBankPeriod = 1839, FirstBalanceOfCashPeriod = 1840, Services = 1841 }
}
