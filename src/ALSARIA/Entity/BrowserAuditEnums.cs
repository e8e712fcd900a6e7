namespace ALSARIA.Entity
{
    /// <summary>The table a BrowserAudit member's id points into, so the audit browser can show its title.</summary>
    public enum BrowserMemberTableName
    {
        None, Account, AccountItem, Billing, Booth, Contract, ContractItem, Domain, Finance, Kala, Karbar,
        Matter, PlanningProgram, PlanningProgramItem, PrescriptionFormul, Property, Role, Tafsili
    }

    /// <summary>How the audit browser formats a member's value.</summary>
    public enum BrowserMemberFormat
    {
        None, Decimal, Saat, Tarikh
    }

    /// <summary>The JSON shape an audited member is stored in.</summary>
    public enum BrowserJsonObject
    {
        Jobject, JArray, New
    }

    /// <summary>The detail table an audited JSON array holds rows of.</summary>
    public enum BrowserDetailTableType
    {
        None, AmaliyateDaraei, Barcode, BargehDetail, BargehDetailProperty, BargehGold, BargehProperty, BillingItem,
        BillingProperty, Cheques, ConvertGoodDetail, DailyNote, Daraei, DaryaftPardakht, GardeshChek, KalaDarAnbar,
        KalaProperty, OnlineInvoiceParameter, PlanningProgramDetail, PlanningProgramProperty, PrescriptionDetail,
        ProductDetail, SalaryReceiptItem, Sanad, SanadDetail, Voucher
    }
}
