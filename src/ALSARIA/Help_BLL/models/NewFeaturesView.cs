/*
 * Holds one new-feature entry as settable fields, with strings defaulting to empty and numbers to
 * zero. Mat_ID and Tarikh are nullable but still start at 0. TarikhSeason builds a month-and-year
 * label from Tarikh, relying on PersianNowDate to validate the value, extract the month and year,
 * and name the month.
 */
namespace ALSARIA.Help_BLL.models
{
    public class NewFeaturesView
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
                // A null, zero, negative or PersianNowDate-rejected Tarikh returns an empty label,
                // so the default of 0 yields nothing and the helpers below only ever receive a
                // validated value.
                if (Tarikh == null || Tarikh <= 0 || !ALSARIA.Utility.PersianNowDate.IsValidDate(Tarikh.Value))
                    return shamsiMonth;

                int month = ALSARIA.Utility.PersianNowDate.getMonth(Tarikh.Value);
                int year = ALSARIA.Utility.PersianNowDate.getYear(Tarikh.Value);
                string shamsiMonthTitle =
                    ALSARIA.Utility.PersianNowDate.GetNameOfMonth(month);
                // The label is the month title, one space, then the year; if getYear returns 1402,
                // the label ends in " 1402".
                shamsiMonth = shamsiMonthTitle + " " + year;
                return shamsiMonth;
            }
        }
    }
}
