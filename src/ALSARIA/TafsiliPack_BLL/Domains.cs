// Domain list ids ManagementAccountGoodsBll reads by name (written from that caller): the goods restoration
// list (Dom_ID 787), as the store screens read it.
namespace ALSARIA.TafsiliPack_BLL
{
    internal static class Domains
    {
        public const int D_GOODS_RESTORATION_DEPT_787 = 787;
    }
}
