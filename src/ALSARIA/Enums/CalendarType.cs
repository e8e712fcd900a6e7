/*
 * Selects a Solar, Lunar or Gregorian calendar, coded 681, 682 and 683.
 */
namespace ALSARIA.Enums
{
    public enum CalendarType { Solar = 681, Lunar = 682, Gregorian = 683 }
}
