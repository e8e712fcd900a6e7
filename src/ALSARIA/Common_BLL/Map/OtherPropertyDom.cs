using ALSARIA.Enums;

namespace ALSARIA.Common_BLL.Map
{
    /// <summary>
    /// Domain ids of the OtherProperty kinds the Dal classes of Common_BLL filter on.
    /// </summary>
    public enum OtherPropertyDom
    {
        Branch = NoeRadifProperties.Branch
    }
}
