/*
 * Row model for a report line that names an account by up to four levels: Kol, Moin, Taf and Taf2,
 * each with ID, code and name. It also carries paired decimal balance figures. Two read-only
 * properties join the levels that are present into a display code and a display title, using
 * separators from Str.Space. They are recomputed on every read, so they follow later changes to
 * the settable fields.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;
using System.Xml.Schema;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    public class TarazNamehAzmayeshi
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public int Kol_ID { get; set; }
        public string Kol_Code { get; set; }
        public string NameKol { get; set; }
        public int Moin_ID { get; set; }
        public string Moin_Code { get; set; }
        public string NameMoin { get; set; }
        public long Taf_ID { get; set; }
        public long Taf_Code { get; set; }
        public string NameTafsili { get; set; }
        public long Taf2_ID { get; set; }
        public long Taf2_Code { get; set; }
        public string NameTafsili2 { get; set; }
        /// <summary>
        /// Starts from Kol_Code and, for each present lower level, appends the Str.Space(father7)
        /// separator followed by its code. Moin_Code counts as present when not null or empty;
        /// Taf_Code and Taf2_Code only when greater than zero. Missing levels leave no placeholder:
        /// Kol_Code "1", Moin_Code "10", Taf_Code 0 and Taf2_Code 5 give "1", separator, "10",
        /// separator, "5".
        /// </summary>
        public string Account_Code
        {
            get
            {
                var strCode = Kol_Code;
                if (!string.IsNullOrEmpty(Moin_Code))
                {
                    strCode += Str.Space(Str.OperationEnum.father7) + Moin_Code;
                }
                if (Taf_Code > 0)
                {
                    strCode += Str.Space(Str.OperationEnum.father7) + Taf_Code.ToString();
                }
                if (Taf2_Code > 0)
                {
                    strCode += Str.Space(Str.OperationEnum.father7) + Taf2_Code.ToString();
                }
                return strCode;
            }
        }
        /// <summary>
        /// Mirrors Account_Code for names, with the father8 separator. Every level, including both
        /// Tafsili names, is tested only for null or empty, so a present name is appended even when
        /// its code is zero.
        /// </summary>
        public string Account_Title
        {
            get
            {
                var strTitle = NameKol;
                if (!string.IsNullOrEmpty(NameMoin))
                {
                    strTitle += Str.Space(Str.OperationEnum.father8) + NameMoin;
                }
                if (!string.IsNullOrEmpty(NameTafsili))
                {
                    strTitle += Str.Space(Str.OperationEnum.father8) + NameTafsili.ToString();
                }
                if (!string.IsNullOrEmpty(NameTafsili2))
                {
                    strTitle += Str.Space(Str.OperationEnum.father8) + NameTafsili2.ToString();
                }
                return strTitle;
            }
        }
        /// <summary>
        /// These ten balance fields pair BedehKar with BestanKar; none is derived from another
        /// here, so callers set each one.
        /// </summary>
        public decimal MandehDorehGhablBedehKar { get; set; }
        public decimal MandehDorehGhablBestanKar { get; set; }
        public decimal MandehAvalDorehBedehKar { get; set; }
        public decimal MandehAvalDorehBestanKar { get; set; }
        public decimal GardeshBedehKar { get; set; }
        public decimal GardeshBestanKar { get; set; }
        public decimal MandehPayanDorehBedehKar { get; set; }
        public decimal MandehPayanDorehBestanKar { get; set; }
        public decimal MandehBedehKar { get; set; }
        public decimal MandehBestanKar { get; set; }
    }
}
