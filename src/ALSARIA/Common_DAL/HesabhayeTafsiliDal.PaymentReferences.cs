/*
 * Builds a text listing of the DaryaftPardakhts rows that reference a given account code, either
 * as Taf_ID_BedehKar or as Taf_ID_BestanKar, and whose Bar_ID is null. Each matching row adds two
 * lines to a shared StringBuilder: a label for its Dom_ID_NoeMaster type, then its Code with a
 * label for its Dom_ID_Vaziat status. Rows matched on Taf_ID_BedehKar are written first, then rows
 * matched on Taf_ID_BestanKar. A row matching both sides is written twice. When nothing matches,
 * the StringBuilder comes back empty.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Text;

namespace ALSARIA.Common_DAL
{
    public partial class HesabhayeTafsiliDal
    {
        #region چک جدول دریافت پرداخت

        public StringBuilder ChekJadvalDaryaftPardakht(long Code, HesabdariDBDataContext db)
        {
            // The query is deferred, so Count() and the later foreach each run it against the
            // database separately.
            var query = (db.DaryaftPardakhts.Where(t => t.Taf_ID_BedehKar == Code && t.Bar_ID == null));
            StringBuilder sb = new StringBuilder();

            if (query.Count() > 0)
            {
                string VaziatTitle = string.Empty;
                foreach (var item in query)
                {
                    // Resetting the label on each row means a status outside the four cases gives
                    // an empty label instead of the previous row's one.
                    VaziatTitle = string.Empty;
                    // If Dom_ID_Vaziat is null on any matching row, .Value throws
                    // InvalidOperationException and the whole method fails.
                    switch ((VaziatBargeh)item.Dom_ID_Vaziat.Value)
                    {
                        case VaziatBargeh.تایید_شده:
                            VaziatTitle = "تایید شده";
                            break;
                        case VaziatBargeh.تایید_شده_پس_از_اعمال_اصلاحیه:
                            VaziatTitle = "تایید شده(پس از اعمال اصلاحیه)";
                            break;
                        case VaziatBargeh.تأیید_نشده:
                            VaziatTitle = "تایید نشده";
                            break;
                        case VaziatBargeh.موقت:
                            VaziatTitle = "موقت";
                            break;
                        default:

                            break;
                    }
                    // This switch has no default case. A type outside the five cases appends no
                    // label, but the newline below is still appended, which leaves an empty line.
                    switch ((NoeBargehDaryaftPardakht)item.Dom_ID_NoeMaster)
                    {
                        
                        case NoeBargehDaryaftPardakht.فک_حسابداری:
                            sb.Append("فک حسابداری");
                            break;
                        case NoeBargehDaryaftPardakht.جانبی:
                            sb.Append("جانبی");
                            break;
                        case NoeBargehDaryaftPardakht.چک:
                            sb.Append("چک");
                            break;
                        case NoeBargehDaryaftPardakht.واریز:
                            sb.Append("واریز");
                            break;
                        case NoeBargehDaryaftPardakht.برگه_ده_دهک:
                            sb.Append("برگه ده دهک");
                            break;
                    }
                    sb.Append(System.Environment.NewLine);


                    // For example, a row with Code 57 and an unlisted status gives this fixed text
                    // followed by 57 and then nothing after the closing phrase.
                    sb.Append("برگه دریافت پرداخت کد " + item.Code.ToString() + " با وضعیت " + VaziatTitle);
                    sb.Append(System.Environment.NewLine);

                }
            }



            // Same filter on the creditor column, appending to the same sb, so these lines always
            // follow the debtor lines.
            var query2 = (db.DaryaftPardakhts.Where(t => t.Taf_ID_BestanKar == Code && t.Bar_ID == null));

            if (query2.Count() > 0)
            {
                // Declared separately from the first block's variable; each one is scoped to its
                // own if block.
                string VaziatTitle = string.Empty;
                foreach (var item in query2)
                {
                    VaziatTitle = string.Empty;
                    switch ((VaziatBargeh)item.Dom_ID_Vaziat.Value)
                    {
                        case VaziatBargeh.تایید_شده:
                            VaziatTitle = "تایید شده";
                            break;
                        case VaziatBargeh.تایید_شده_پس_از_اعمال_اصلاحیه:
                            VaziatTitle = "تایید شده(پس از اعمال اصلاحیه)";
                            break;
                        case VaziatBargeh.تأیید_نشده:
                            VaziatTitle = "تایید نشده";
                            break;
                        case VaziatBargeh.موقت:
                            VaziatTitle = "موقت";
                            break;
                        default:

                            break;
                    }
                    switch ((NoeBargehDaryaftPardakht)item.Dom_ID_NoeMaster)
                    {

                        case NoeBargehDaryaftPardakht.فک_حسابداری:
                            sb.Append("فک حسابداری");
                            break;
                        case NoeBargehDaryaftPardakht.جانبی:
                            sb.Append("جانبی");
                            break;
                        case NoeBargehDaryaftPardakht.چک:
                            sb.Append("چک");
                            break;
                        case NoeBargehDaryaftPardakht.واریز:
                            sb.Append("واریز");
                            break;
                        case NoeBargehDaryaftPardakht.برگه_ده_دهک:
                            sb.Append("برگه ده دهک");
                            break;
                    }
                    sb.Append(System.Environment.NewLine);


                    sb.Append("برگه دریافت پرداخت کد " + item.Code.ToString() + " با وضعیت " + VaziatTitle);
                    sb.Append(System.Environment.NewLine);

                }
            }


            // The caller receives the builder itself and can append more text to it.
            return sb;
        }

        #endregion

        /// <summary>
        /// Returns a new, empty StringBuilder whatever Code and db are, so any caller that combines
        /// its text gets nothing from this call.
        /// </summary>
        public StringBuilder ChekJadvalChekDetail(long Code, HesabdariDBDataContext db)
        {



            StringBuilder sb = new StringBuilder();

            return sb;
        }


    }
}
