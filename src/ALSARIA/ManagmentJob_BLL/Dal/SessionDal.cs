/*
 * Inherits every member of FollowActionDal and adds or overrides none.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.ManagmentJob_BLL.Dal
{
    public class SessionDal : FollowActionDal
    {
    }
}
