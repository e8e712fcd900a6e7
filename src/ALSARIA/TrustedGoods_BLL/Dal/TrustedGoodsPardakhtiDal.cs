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
    /// عملیات پرداختی برای کالای قابل اعتماد
    /// </summary>
    public class TrustedGoodsPardakhtiDal : BargehDal
    {
        /// <summary>
        /// سازنده کلاس عملیات پرداختی برای کالای قابل اعتماد
        /// </summary>
        /// <param name="currentUser">کاربر جاری سامانه</param>
        public TrustedGoodsPardakhtiDal(CurrentUserView currentUser)
            : base(currentUser)
        {
        }
    }
}
