using ALSARIA.Users_BLL.models;
using ALSARIA.Utility.models;

namespace ALSARIA.Users_DAL
{
    public class UserSignInOutReportDal
    {
    }
}
