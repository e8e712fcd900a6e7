namespace ALSARIA.Enums
{
    /// <summary>
    /// Status written to a new record's Dom_ID_Status (OtherProperty: cash boxes, report designs): the active
    /// status 455 (NoeVaziat.Active) that the OtherProperty lists filter on.
    /// </summary>
    public enum B_GEN_RECORDSTATUS { Amaliat = NoeVaziat.Active, FarsiType = NoeVaziat.Active }
}
