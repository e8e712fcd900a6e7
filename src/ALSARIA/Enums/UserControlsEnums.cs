namespace ALSARIA.Enums
{
    /// <summary>The groups under which the grid keeps a user's column settings (ucGridBll): the enum
    /// name followed by the grid's name.</summary>
    public enum SettingType
    {
        Width = 4801,
        Visible = 4802,
    }

    // The next three name Domain rows of the NoeVaziat group (Place.IsActive, Place.Visible,
    // Finance_Cycle.Dom_ID_Visible, AccountItem.Dom_ID_Status hold these ids), so they carry those ids.

    /// <summary>Place.IsActive of a menu entry (MenuCreator).</summary>
    public enum IsActive
    {
        Yes = 455,
        No = 456,
    }

    /// <summary>Place.Visible of a menu entry (MenuCreator).</summary>
    public enum VisibleType
    {
        Show = 503,
        Hide = 504,
    }

    /// <summary>Dom_ID_Status of an account item (ucAccountItemProperty): the Domain rows Active/DeActive
    /// of the NoeVaziat group.</summary>
    public enum StatusType
    {
        Active = 455,
        DeActive = 456,
    }

    // ucAccountItemProperty's group drop-down lists the Domain rows of these two groups but the one
    // named by eDom.InputObject. No Domain rows of these groups exist in the seed, so the ids are fresh.

    /// <summary>The Domain groups of the posts an account item can be filed under (ucAccountItemProperty).</summary>
    public enum GroupSabtDomain
    {
        ModirAmel = 4803,
        Sarparast = 4804,
    }

    /// <summary>Domain rows ucAccountItemProperty names on their own.</summary>
    public enum eDom
    {
        InputObject = 4805,
    }
}
