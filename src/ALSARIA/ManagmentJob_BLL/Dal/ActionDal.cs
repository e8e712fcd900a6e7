/*
 * Adds no members; all follow-action data methods come from FollowActionDal.
 */
using ALSARIA.Entity;
using ALSARIA.Utility.CommonFunctions;
namespace ALSARIA.ManagmentJob_BLL.Dal
{
    public class  ActionDal:FollowActionDal
    {
    }
}
