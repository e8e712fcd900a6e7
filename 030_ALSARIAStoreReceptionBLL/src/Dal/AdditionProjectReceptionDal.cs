using ALSARIA.Entity.StoreDB;
using ALSARIA.ViewEntity.Models;
using ALSARIA.ViewEntity;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Store.Reception_BLL.Models;

namespace ALSARIA.Store.Reception_BLL.Dal
{
    public class AdditionProjectReceptionDal
    {
    }
}
