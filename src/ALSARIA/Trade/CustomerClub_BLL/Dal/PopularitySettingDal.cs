/*
 * Declares a data-access class with no members.
 */
using ALSARIA.Entity;
using ALSARIA.ViewEntity;
using System.Transactions;
using Dapper;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public class PopularitySettingDal
    {
    }
}
