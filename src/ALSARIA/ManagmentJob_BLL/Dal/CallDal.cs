/*
 * Declares nothing new; reuses FollowActionDal's data access unchanged.
 */
using ALSARIA.Entity;
using ALSARIA.Utility.CommonFunctions;
using ALSARIA.Enums;
namespace ALSARIA.ManagmentJob_BLL.Dal
{
    public class CallDal : FollowActionDal
    {
    }
}
