// Enums the sales, purchase and treasury BLLs (010, 040, 113, 149, 159) name and no file declared;
// each member stands for the Domain id of the existing enum member with the same meaning.
namespace ALSARIA.Enums
{
    /// <summary>State given to a cheque turnover row (GardesheChek.Dom_ID_Vaziat).</summary>
    public enum VaziatGardeshChek
    {
        AnbashtehNashodeh = VaziatChek.Mojood,
        VosoolNashodeh = VaziatChek.DarJarianVosool,
        NaghedShodeBeHesabeBank = VaziatChek.NaghdShodanChek,
    }

    /// <summary>Slip states (Bargeh.Dom_ID_Vaziat).</summary>
    public enum NoeVaziatBargeh
    {
        LaghvShodeh = VaziatBargeh.Cancellation,
        PishNevis = VaziatBargeh.Draft,
    }

    /// <summary>Slip kinds (Bargeh.Dom_ID_Noe).</summary>
    public enum BargehTypeEnum
    {
        Foroosh = NoeBargeh.FactorForoosh,
        PishFactorFroosh = NoeBargeh.PishFactorForoosh,
    }

    /// <summary>Slip states (Bargeh.Dom_ID_Vaziat).</summary>
    public enum BargehStatusEnum
    {
        Open = VaziatBargeh.Normal,
        Deleted = VaziatBargeh.Deleted,
    }

    /// <summary>Detail-account kinds a cheque row's account must have (HesabhayeTafsili.Dom_ID_Noe).</summary>
    public enum TafsiliGroupType
    {
        Bank = NoeHesab.Bank,
        Cheque = NoeHesab.GivenCheque,
    }

    /// <summary>Detail-account kinds (HesabhayeTafsili.Dom_ID_Noe).</summary>
    public enum TafsiliType
    {
        HesabhayeVojuheiDaryaftiPardakhti = NoeHesab.CashBoxAndBank,
        Khadamat = NoeHesab.Khadamat,
    }

    /// <summary>Detail-account kind of an expense slip's account.</summary>
    public enum NoeTafsili
    {
        BargeHazineh = NoeHesab.Hazine,
    }

    /// <summary>Detail-account kind a paid bank remittance's account must have.</summary>
    public enum NoeHesabTafsili
    {
        TafsiliVahedMoshtaghBedehiFaktorCheck = NoeHesab.Tafsil_Bank,
    }

    /// <summary>State of a bank remittance (DaryaftPardakht.Dom_ID_Vaziat).</summary>
    public enum VaziatHavalehBank
    {
        Ghatee_Shodeh = VaziatSanad.SabtGhatee,
    }

    /// <summary>State of a payment slip's voucher (DaryaftPardakht.Dom_ID_Vaziat).</summary>
    public enum NoeVaziatSanadSanadPardakht
    {
        Tayeed = VaziatSanad.SabtGhatee,
    }

    /// <summary>Domain ids the online pre-invoice BLL (149) names, each the id of the existing enum member of the same meaning.</summary>
    public static class DomainConstants
    {
        public static class CalManKol
        {
            public enum HazInternetis { HazineHamayesh = BargehDetailRowType.Cost }
        }

        public enum OnlineInvoiceRowTypeIds { SanadHesabdari = OnlineInvoiceRowType.Bargeh }

        public enum OnlineInvoiceStatusIds { Initial = OnlineInvoiceStatus.UnPayment }

        public enum TransactuibStatus { No = Dom_ID_SendSMS.NoSms, Yes = Dom_ID_SendSMS.byDeveloperAndValidatePayment }

        /// <summary>A parameter whose type was never chosen keeps the default id 0.</summary>
        public enum OnlineInvoiceParameterTypeIds { Undefined = 0 }
    }
}
