/*
 * Plain data holders for the list rows of stock additions, deductions and goods balancing; they
 * carry values only and hold no logic.
 */
namespace ALSARIA.StoreRequest_BLL.Models
{
    /// <summary>A stock-taking addition (اضافات) Bargeh as AdditionDal lists it.</summary>
    public class StoreAdditionView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int CodeKarbar { get; set; }
        /// <summary>
        /// Taf_ID is a long, unlike the other IDs here, so whatever fills it must supply a 64-bit
        /// value.
        /// </summary>
        public long Taf_ID { get; set; }
        public string Taf_Name { get; set; }
        public int SaatSabt { get; set; }
        public string Sharh { get; set; }
        /// <summary>
        /// Tarikh, TarikhSabt and SaatSabt are held as int, so dates and the time travel as plain
        /// numbers, not as DateTime.
        /// </summary>
        public int Tarikh { get; set; }
        public int TarikhSabt { get; set; }
        /// <summary>
        /// JamKala is a decimal, so the total keeps exact decimal digits rather than floating-point
        /// ones.
        /// </summary>
        public decimal JamKala { get; set; }
    }

    /// <summary>A stock-taking deduction (کسورات) Bargeh as DeductionDal lists it.</summary>
    public class StoreDeductionView : StoreAdditionView
    {
    }

    /// <summary>A goods balancing (تعدیل) line as GoodsBalancingIncreaseDal/GoodsBalancingDecreaseDal read it.</summary>
    public class GoodsBalancingView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Fc_ID { get; set; }
        /// <summary>
        /// The increase and decrease columns both live in this one class. When only one side's
        /// columns are filled, the other side's fields stay at their defaults of 0 or null.
        /// </summary>
        public int Date_GoodsBalancingIncrease { get; set; }
        public int Date_GoodsBalancingDecrease { get; set; }
        public int Pro_ID_Organization { get; set; }
        public string Description_GoodsBalancingIncrease { get; set; }
        public string Description_GoodsBalancingDecrease { get; set; }
        public string Descriptions_GoodsBalancingIncreaseItem { get; set; }
        public string Descriptions_GoodsBalancingDecreaseItem { get; set; }
        public int Goo_ID { get; set; }
        public double Quantity1_GoodsBalancingIncreaseItem { get; set; }
        public double Quantity2_GoodsBalancingIncreaseItem { get; set; }
        public double Quantity_GoodsBalancingIncreaseItem { get; set; }
        public double Quantity1_GoodsBalancingDecreaseItem { get; set; }
        public double Quantity2_GoodsBalancingDecreaseItem { get; set; }
        public double Quantity_GoodsBalancingDecreaseItem { get; set; }
        public int SottypeBarghKala { get; set; }
        public int BargehKala_ID { get; set; }
        public decimal SumPrice { get; set; }
        public int CodeKarbar { get; set; }
    }
}
