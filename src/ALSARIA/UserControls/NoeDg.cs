// Written for ALSARIA from its callers: the kinds of grid FrmColumnsVisible and UcDate work with.
namespace ALSARIA.UserControls
{
    /// <summary>The kind of grid whose columns are shown: the framework's DataGridView or a Janus GridEX.</summary>
    public enum NoeDg
    {
        Grid,
        Janus,
    }

    /// <summary>The part of UcDate that takes the focus first.</summary>
    public enum StartFocus
    {
        Day,
        Year,
    }
}
