/*
 * Numbers the days from Saturday, 673, to Friday, 679. These values don't match System.DayOfWeek.
 */
namespace ALSARIA.Enums
{
    public enum DayOfWeeks { Saturday = 673, Sunday = 674, Monday = 675, Tuesday = 676, Wednesday = 677, Thursday = 678, Friday = 679 }
}
