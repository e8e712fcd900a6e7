// The column format names the audit grids give IntializeGrid.ColumnFormat (144 frmUserAuditFlowReport); no file holds them.
namespace ALSARIA.Human.UserAudit
{
    /// <summary>Column format names of the audit grids (IntializeGrid.ColumnFormat); Short shows the value as it is.</summary>
    public static class ColumnFormatting
    {
        public const string Short = "";
    }
}
