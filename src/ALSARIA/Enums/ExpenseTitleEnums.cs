namespace ALSARIA.Enums
{
    /// <summary>The OtherProperty list an expense/income title (102 frmOnvaneHazinehaAdd) is saved in.</summary>
    public enum OtherPropertyType
    {
        OnvaneDaramadVaHazineh = 9301
    }

    /// <summary>An OtherProperty row's Dom_ID_Status (102 frmOnvaneHazinehaAdd), on the general status domain rows.</summary>
    public enum OtherPropertyStatus
    {
        Mojaz = NoeVaziat.Active
    }

    /// <summary>The detail (Tafsili) type of an expense title's detail account (102 frmOnvaneHazinehaAdd).</summary>
    public enum AccountItemTafisiType
    {
        Hazineha = NoeHesab.Hazineha
    }
}
