/*
 * Holds one TakhirView record as settable properties with no logic; every field stays zero or null
 * until assigned.
 */
using ALSARIA.Entity.SalaryAccounting;
using System;

namespace ALSARIA.Human.Salary_BLL.Models
{
    public class TakhirView
    {
        public int Code { get; set; }
        public int CodeBargeh { get; set; }
        public int Tarikh { get; set; }
        public Int64 CodeTafsili { get; set; }
        public Int64 CodeTafsiliNamayeshi { get; set; }
        public string NameTafsili { get; set; }
        /// <summary>
        /// Hours and minutes are two separate ints, and nothing here keeps TedadMin below 60.
        /// </summary>
        public int TedadSaat { get; set; }
        public int TedadMin { get; set; }
        public string Sharh { get; set; }
        public Int16 NoeTakhir { get; set; }
        public string NoeTakhirString { get; set; }
        public Int16 VaziatBargeh { get; set; }
        public int CodeKarbar { get; set; }
    }
}
