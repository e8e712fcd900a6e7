// Domain ids of cheque turnover rows that frmKharjChekBeMoshtari names (DomainIndex) and no file held:
// the turnover rows keep the cheque states of VaziatChek (as DaryaftPardakhtBll writes them).
using ALSARIA.Enums;

namespace ALSARIA.Treasury.GardeshCheque
{
    internal static class DomainIndex
    {
        /// <summary>A cheque given on, awaiting collection (در جریان وصول).</summary>
        public const VaziatChek GardeshChek_EntezarVosol = VaziatChek.DarJarianVosool;
    }
}
