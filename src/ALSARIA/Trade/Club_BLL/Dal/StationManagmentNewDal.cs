using ALSARIA.Entity;
using ALSARIA.Treasury_BLL;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Trade.Club_BLL.Dal
{
    /// <summary>
    /// 岗位管理业务逻辑层
    /// </summary>
    public class StationManagmentNewDal
    {
    }
}
