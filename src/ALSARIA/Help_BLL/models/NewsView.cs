/*
 * Holds one news entry with the same shape and defaults as the new-feature model. Strings start
 * empty and numbers start at 0, even where nullable. TarikhSeason derives a month-name-plus-year
 * label from Tarikh through PersianNowDate.
 */
namespace ALSARIA.Help_BLL.models
{
    public class NewsView
    {
        public int ID { get; set; } = 0;
        public long? Mat_ID { get; set; } = 0;
        public int? Tarikh { get; set; } = 0;
        public string Title { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;
        public string SubTitle { get; set; } = string.Empty;
        public string Tag { get; set; } = string.Empty;

        public string Dom_Title_Status { get; set; } = string.Empty;

        public string Cta { get; set; } = string.Empty;

        public int TarikhSabt { get; set; } = 0;
        public string SaatSabt { get; set; } = string.Empty;
        public int TarikhLastChange { get; set; } = 0;
        public string SaatLastChange { get; set; } = string.Empty;
        public string TarikhSeason
        {
            get
            {
                string shamsiMonth = "";
                // The label stays empty for a null, non-positive or invalid Tarikh. This guard
                // keeps getMonth, getYear and GetNameOfMonth from receiving a bad value.
                if (Tarikh == null || Tarikh <= 0 || !ALSARIA.Utility.PersianNowDate.IsValidDate(Tarikh.Value))
                    return shamsiMonth;

                int month = ALSARIA.Utility.PersianNowDate.getMonth(Tarikh.Value);
                int year = ALSARIA.Utility.PersianNowDate.getYear(Tarikh.Value);
                string shamsiMonthTitle =
                    ALSARIA.Utility.PersianNowDate.GetNameOfMonth(month);
                // The month title and year are joined by a single space; for example, a year of
                // 1402 produces the month title followed by " 1402".
                shamsiMonth = shamsiMonthTitle + " " + year;
                return shamsiMonth;
            }
        }
    }
}
