/*
 * Flat record of int, long, Int16, decimal, bool and string properties with no logic, where
 * several Code fields sit beside matching CodeNamayeshi and Name fields.
 */
using System;

namespace ALSARIA.EntityView
{
    public class HokmKarGoziniView
    {
        public int Code { get; set; }
        public int CodeNamayeshi { get; set; }
        public int Tarikh { get; set; }
        public long CodeTafsili { get; set; }
        public long CodeHesabTafsili { get; set; }
        public string NameTafsili { get; set; }
        public int TarikhAz { get; set; }
        public int TarikhEla { get; set; }
        public int CodeRaveshSelnereni { get; set; }
        public int CodeNamayeshiRaveshSelnereni { get; set; }
        public string NameRaveshSelnereni { get; set; }
        public int CodeMahalKhedmat { get; set; }
        public int CodeNamayeshiMahalKhedmat { get; set; }
        public string NameMahalKhedmat { get; set; }
        /// <summary>
        /// Int16 comes from System, which is why the file imports it, and NoeEstekhdamString is a
        /// separate text field that is not derived from it here.
        /// </summary>
        public Int16 NoeEstekhdam { get; set; }
        public string NoeEstekhdamString { get; set; }
        /// <summary>
        /// MablaghRoozaneh and MablaghMahaneh are independent settable values, and neither is
        /// computed from the other.
        /// </summary>
        public decimal MablaghRoozaneh { get; set; }
        public decimal MablaghMahaneh { get; set; }
        public bool IsActive { get; set; }
        public string Sharh { get; set; }
        public int CodeKarbar { get; set; }
    }
}
