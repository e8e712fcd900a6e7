/*
 * Data holder for an FAQ row. Its only logic is TarikhSeason, which turns the optional integer
 * Tarikh into a label made of the month name, a space and the year.
 */
using ALSARIA.Utility;
namespace ALSARIA.Help_BLL.models
{
    public class FaqView
    {
        public int ID { get; set; }
        public long? Mat_ID { get; set; }
        public int? Tarikh { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        public string SubTitle { get; set; }
        public string Tag { get; set; }
        public string Dom_Title_Status { get; set; }
        public string Cta { get; set; }
        public int TarikhSabt { get; set; }
        public string SaatSabt { get; set; }
        public int TarikhLastChange { get; set; }
        public string SaatLastChange { get; set; }
        public string TarikhSeason
        {
            get
            {
                var tarikh = "";
                // The label stays empty when Tarikh is null, zero or negative, or rejected by
                // PersianNowDate.IsValidDate, so callers never see a partial label.
                if (Tarikh != null && Tarikh > 0 && PersianNowDate.IsValidDate(Tarikh.GetValueOrDefault()))
                {
                    var mounr = PersianNowDate.getMonth(Tarikh.GetValueOrDefault());
                    var sal = PersianNowDate.getYear(Tarikh.GetValueOrDefault());
                    var maounName = PersianNowDate.GetNameOfMonth(mounr);
                    tarikh = maounName + " " + sal;
                }
                return tarikh;
            }
        }
    }
}
