using ALSARIA.TafsiliPack_BLL.Models;
using ALSARIA.Entity;
using Dapper;
using System.Data.SqlClient;
using ALSARIA.Utility;
using ALSARIA.Enums;
namespace ALSARIA.TafsiliPack_BLL.Dal
{
    public class ManagementAccountTafsiliDal
    {
    }
}
