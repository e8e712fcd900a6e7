// Domain ids the customer club (073) names under this enum name and no file holds; the values are
// the domains the same rows use elsewhere (TafsiliPropertyType.CustomerNote, NoeRadifProperties.Medal = MedalDal's 1027).
namespace ALSARIA.Enums
{
    /// <summary>Domains the customer club's BLLs force on the rows they save.</summary>
    public enum DomainAmounts
    {
        /// <summary>مدال (NoeRadifProperties.Medal)</summary>
        Medal = 1027,
        /// <summary>یادداشت مشتری (TafsiliPropertyType.CustomerNote)</summary>
        Note = 1694,
    }
}
