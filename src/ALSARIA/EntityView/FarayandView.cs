/*
 * Noe and Mahiat are read-only texts worked out on every read from the raw short fields
 * NoeFarayandInt and MahiatInt, which are mapped through enum cases to localized resource strings.
 * The other properties only store values.
 */
using ALSARIA.Enums;

namespace ALSARIA.EntityView
{
    public class FarayandView
    {
        public int Code { get; set; }
        public string Name { get; set; }
        public string Noe
        {
            get
            {
                // Each enum member is cast to short so it can serve as a case label against the
                // short field. Any value with no case, including the default 0 unless a listed
                // member equals 0, gives an empty string.
                switch (NoeFarayandInt)
                {
                    // Resource names do not follow case order: Darramad gives Farayand2 and
                    // Hazineh gives Farayand1.
                    case (short)NoeFarayand.Darramad: return Resources.Resource.Farayand2;
                    case (short)NoeFarayand.Hazineh: return Resources.Resource.Farayand1;
                    case (short)NoeFarayand.OtherAlat: return Resources.Resource.Farayand3;
                }

                return string.Empty;
            }
        }

        public string Mahiat
        {
            get
            {
                switch (MahiatInt)
                {
                    case (short)MahiatFarayand.MojodiAturizi: return Resources.Resource.MojodiHesabdarii;
                    case (short)MahiatFarayand.MojodiEmtiaz: return Resources.Resource.Mojodi;
                    case (short)MahiatFarayand.FaaliatTejari: return Resources.Resource.FaaliatTejari;
                    case (short)MahiatFarayand.Sobhaneh: return Resources.Resource.Sobhaneh;
                    case (short)MahiatFarayand.Emtiaz: return Resources.Resource.Emtiaz;
                }
                return string.Empty;
            }
        }
        public string NameMoin { get; set; }
        public string NameKol { get; set; }
        public long CodeMoin { get; set; }
        public long CodeKol { get; set; }
        /// <summary>
        /// These raw codes are the only way to change what Noe and Mahiat return, because those two
        /// have no setters.
        /// </summary>
        public short NoeFarayandInt { get; set; }
        public short MahiatInt { get; set; }
    }
}
