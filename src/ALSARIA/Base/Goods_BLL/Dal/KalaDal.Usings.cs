using ALSARIA.Entity;
using ALSARIA.Base.Goods_BLL.Models;

using ALSARIA.Enums;
using ALSARIA.Common;

namespace ALSARIA.Base.Goods_BLL.Dal
{
    public partial class KalaDal
    {
    }
}
