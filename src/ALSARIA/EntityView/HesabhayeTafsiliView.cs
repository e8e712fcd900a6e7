/*
 * Holds data only, with no logic, combining numeric codes, display strings, an IsActive flag and a
 * NoeHesab enum value.
 */
using ALSARIA.Enums;

namespace ALSARIA.EntityView
{
    public class HesabhayeTafsiliView
    {

        public long CodeHesab { get; set; }
        public string Name { get; set; }
        public decimal Mandeh { get; set; }
        public string Mahiat { get; set; }
        public string NameGrooh { get; set; }
        public string Status { get; set; }
        public int CodeGrooh { get; set; }
        public bool IsActive { get; set; }
        public NoeHesab Noe { get; set; }

        /// <summary>
        /// Code is a separate long property from CodeHesab, and nothing here links or syncs the
        /// two.
        /// </summary>
        public long Code { get; set; }
        public int TarikhAkhariFaaliat{ get; set; }
        public string Tel { get; set; }
        public string Adress { get; set; }
        public string Mobile { get; set; }
    }
}
