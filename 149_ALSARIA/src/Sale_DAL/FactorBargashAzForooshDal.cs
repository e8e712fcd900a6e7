/*
 * Provides the return logic's data access: a BargehDal subclass fixed to
 * NoeBargeh.BargashtAzForoosh that adds no members of its own.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Trade.Base_BLL;
using System.Data.SqlClient;

namespace ALSARIA.Sale_DAL
{
    /// <summary>
    /// لایه داده بارگشت از فروش
    /// </summary>
    public class FactorBargashAzForooshDal : BargehDal
    {
        public FactorBargashAzForooshDal(CurrentUserView currentUser) : base(currentUser,NoeBargeh.BargashtAzForoosh) { }




    }
}
