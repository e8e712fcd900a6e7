namespace ALSARIA.UserControls
{
    /// <summary>Dom_ID_Visible of a fiscal year (ucFinance_CycleProperty, ucFinance_Cycle_CheckedListBox):
    /// the Domain rows Visible/UnVisible of the NoeVaziat group.</summary>
    public enum E_Visible
    {
        True = 503,
        False = 504,
    }
}
