namespace ALSARIA.Enums
{
    /// <summary>
    /// Status of a store-request slip (Bargeh.Dom_ID_Vaziat) that DeductionBll (119) gives a new stock-taking deduction.
    /// </summary>
    public enum TR_STATUS
    {
        AutomaticallyAdd = 9893
    }
}
