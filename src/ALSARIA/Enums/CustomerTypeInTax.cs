/*
 * Lists customer kinds in tax. FinalConsumer is 1558, set apart from codes 1549–1552.
 */
namespace ALSARIA.Enums
{
    public enum CustomerTypeInTax { Real = 1549, Legal = 1550, CivilPartnership = 1551, NonIranianNationals = 1552, FinalConsumer = 1558 }
}
