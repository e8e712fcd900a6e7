namespace ALSARIA.Enums
{
    // Enums the commercial-report screens (088) name and no file holds.

    /// <summary>Kinds of an invoice's DaryaftPardakht rows as the daily sales report reads them: the receipts of the
    /// invoice, and side charges added to or deducted from it (no domain row holds these two; fresh values).</summary>
    public enum DaryaftPardakht_NoeMaster
    {
        Daryaft_Prfakhht = NoeBargehDaryaftPardakht.Daryaft,
        HazinehJanebi_Ezafeh = 98801,
        HazinehJanebi_Kasr = 98802,
    }

    /// <summary>Detail kinds of an invoice's receipt rows (transfer, cheque) as the daily sales report reads them.</summary>
    public enum DaryaftPardakht_NoeDetail
    {
        Havaleh = NoeDetailDaryaftPardakht.Havale,
        Cheque = NoeDetailDaryaftPardakht.Chek,
    }

    /// <summary>Row kind of an invoice line as the daily sales report reads it: a goods line.</summary>
    public enum BargehDetail_Noe
    {
        Kala = BargehDetailRowType.Kala,
    }

    /// <summary>The operations of the daily sales report (OperationSystem.Showgozareshforooshroozaneh) whose restriction
    /// names its Show and Print buttons check (McKar.Constants.Id); fresh values.</summary>
    public enum Showgozareshforooshroozaneh
    {
        ForooshRezNamayeshGozareshId = 98803,
        ForooshRezChapGozareshId = 98804,
    }

    /// <summary>Domain lists the report download screen (117 FrmReportDownload) reads: the kinds of reports offered for
    /// download (no rows in the seed; fresh value).</summary>
    public enum DomainHint
    {
        TypeTadoinPishfarz = 98807,
    }
}
