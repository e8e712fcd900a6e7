using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using static Dapper.SqlMapper;

namespace ALSARIA.Finance.GeneralAccounting_BLL.Dal
{
    /// <summary>
    /// کلاسی جهت خواندن و بار گذاری مقادیر مورد استفاده در سایر قسمت های یک زیر سیستم
    /// </summary>
    public class SubSystemMethodDal
    {
        /// <summary>
        /// بازیابی یک بارگه خاص
        /// </summary>
        /// <param name="Bar_ID">
        /// کد یکتا
        /// </param>
        /// <param name="db">
        /// دیتابیس
        /// </param>
        /// <returns>
        /// یک بارگه
        /// </returns>
        public Bargeh GetBargehByID(int Bar_ID, HesabdariDBDataContext db)
            => db.Bargehs.FirstOrDefault(aaa => aaa.ID == Bar_ID);

        /// <summary>
        /// دریافت یک پرداخت خاص
        /// </summary>
        /// <param name="DaryaftPardakht_ID">
        /// کد یکتا
        /// </param>
        /// <param name="db">
        /// دیتابیس
        /// </param>
        /// <returns>
        /// یک پرداخت
        /// </returns>
        public DaryaftPardakht GetDaryaftPardakhtByID(int DaryaftPardakht_ID, HesabdariDBDataContext db) 
            => db.DaryaftPardakhts.FirstOrDefault(aaa => aaa.ID == DaryaftPardakht_ID);

        /// <summary>
        /// بازیابی پرداخت های خاص از یک بارگه خاص
        /// </summary>
        /// <param name="Bar_ID">
        /// کد یکتا
        /// </param>
        /// <param name="db">
        /// دیتابیس
        /// </param>
        /// <returns>
        /// لیستی از پرداخت ها
        /// </returns>
        public List<DaryaftPardakht> GetDaryaftPardakhtByBar_ID(int Bar_ID, HesabdariDBDataContext db)
            => db.DaryaftPardakhts.Where(aaa => aaa.Bar_ID != null && aaa.Bar_ID.Value == Bar_ID).ToList();

        /// <summary>
        /// بازیابی یک گردش چک خاص
        /// </summary>
        /// <param name="GardesheChek_ID">
        /// کد یکتا
        /// </param>
        /// <param name="db">
        /// دیتابیس
        /// </param>
        /// <returns>
        /// یک گردش چک
        /// </returns>
        public GardesheChek GetGardesheChekByID(int GardesheChek_ID, HesabdariDBDataContext db)
            => db.GardesheCheks.FirstOrDefault(aaa => aaa.ID == GardesheChek_ID);

        /// <summary>
        /// بازیابی یک گردش چک اولیه خاص
        /// </summary>
        /// <param name="DaryaftPardakht_ID">
        /// کد یکتا
        /// </param>
        /// <param name="db">
        /// دیتابیس
        /// </param>
        /// <returns>
        /// یک گردش چک
        /// </returns>
        public GardesheChek GetFirstGardeshChekByDaryaftPardakht_ID(int DaryaftPardakht_ID, HesabdariDBDataContext db)
        {
            var gardesheChek = db.GardesheCheks.Where(aaa => aaa.DaryaftPardakht_ID == DaryaftPardakht_ID).ToList();
            if (gardesheChek != null && gardesheChek.Count > 0)
            {
                return gardesheChek[0];
            }
            return null;
        }

        /// <summary>
        /// دریافت یک کالا
        /// </summary>
        /// <param name="Product_ID">
        /// کد یکتا
        /// </param>
        /// <param name="db">
        /// دیتابیس
        /// </param>
        /// <returns>
        /// یک کالا
        /// </returns>
        public Product GetProductByID(int Product_ID, HesabdariDBDataContext db)
            => db.Products.FirstOrDefault(aaa => aaa.ID == Product_ID);
    }
}
