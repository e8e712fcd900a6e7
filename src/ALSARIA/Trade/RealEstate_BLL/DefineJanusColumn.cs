using System.Collections.Generic;

namespace ALSARIA.Trade.RealEstate_BLL
{
    /// <summary>
    /// Shared grid column definitions EstateBll.InitGrid reads: the attachment (files image) column, by its English name.
    /// </summary>
    internal static class DefineJanusColumn
    {
        public static readonly KeyValuePair<string, string> Files_ImageColumnEngName = new KeyValuePair<string, string>("Files_ImageColumnEngName", "Attachment");
    }
}
