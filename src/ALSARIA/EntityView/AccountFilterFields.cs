/*
 * Holds account filter settings as data only, with no logic. There are six parallel groups (Kol,
 * Moin and Taf1 to Taf4), and each group has two strings, an int list and a flag. The class also
 * carries grouping options and one int length per group.
 */
using ALSARIA.Enums;
using System.Collections.Generic;

namespace ALSARIA.EntityView
{
    public class AccountFilterFields
    {
        public string KolAz { get; set; }
        public string KolEla { get; set; }
        /// <summary>
        /// None of the lists are initialised here, so each stays null until a caller assigns it.
        /// Code reading them must allow for null.
        /// </summary>
        public List<int> lstSelectedKol { get; set; }
        public bool IsKolSelect { get; set; }

        public string MoinAz { get; set; }
        public string MoinEla { get; set; }
        public List<int> lstSelectedMoin { get; set; }
        public bool IsMoinSelect { get; set; }

        public string Taf1Az { get; set; }
        public string Taf1Ela { get; set; }
        public List<int> lstSelectedTaf1 { get; set; }
        public bool IsTaf1Select { get; set; }

        public string Taf2Az { get; set; }
        public string Taf2Ela { get; set; }
        public List<int> lstSelectedTaf2 { get; set; }
        public bool IsTaf2Select { get; set; }

        public string Taf3Az { get; set; }
        public string Taf3Ela { get; set; }
        public List<int> lstSelectedTaf3 { get; set; }
        public bool IsTaf3Select { get; set; }

        public string Taf4Az { get; set; }
        public string Taf4Ela { get; set; }
        public List<int> lstSelectedTaf4 { get; set; }
        public bool IsTaf4Select { get; set; }

        public bool ShowGrouping { get; set; }
        /// <summary>
        /// NoeAccountItem comes from the imported ALSARIA.Enums namespace. Both grouping members
        /// are null until set.
        /// </summary>
        public List<NoeAccountItem> lstGrouping { get; set; }
        public NoeAccountItem SelectedDescription {get; set; }

        /// <summary>
        /// These int lengths default to zero when never assigned.
        /// </summary>
        public int MaxLenKol { get; set; }
        public int MaxLenMoin { get; set; }
        public int MaxLenTaf1 { get; set; }
        public int MaxLenTaf2 { get; set; }
        public int MaxLenTaf3 { get; set; }
        public int MaxLenTaf4 { get; set; }
    }
}
