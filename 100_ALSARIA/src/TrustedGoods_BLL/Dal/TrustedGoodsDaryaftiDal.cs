using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using ALSARIA.Utility;
using ALSARIA.TrustedGoods_BLL.Models;
using ALSARIA.Trade.Base_BLL.Dal;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Common_BLL.Dal;

namespace ALSARIA.TrustedGoods_BLL.Dal
{
    /// <summary>
    /// عملیات دریافتی برای کالای قابل اعتماد
    /// </summary>
    public class TrustedGoodsDaryaftiDal : BargehDal
    {
        /// <summary>
        /// سازنده کلاس عملیات دریافتی برای کالای قابل اعتماد
        /// </summary>
        /// <param name="currentUser">کاربر جاری سامانه</param>
        public TrustedGoodsDaryaftiDal(CurrentUserView currentUser)
            : base(currentUser)
        {
        }
    }
}
