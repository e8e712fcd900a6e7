/*
 * Holds one record of int, long and string fields with no behaviour; every value comes from
 * whoever fills it.
 */
namespace ALSARIA.Human.Salary_BLL.Models
{
    public class MorekhasiView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public long CodeTafsili { get; set; }
        public long CodeHesabTafsili { get; set; }
        public string NameTafsili { get; set; }
        /// <summary>
        /// SaatAz, SaatEla and NoeMorekhasi each have a separate string counterpart, and nothing
        /// keeps the two forms in step, so set both.
        /// </summary>
        public int SaatAz { get; set; }
        public int SaatEla { get; set; }
        public string SaatAzString { get; set; }
        public string SaatElaString { get; set; }
        public string Sharh { get; set; }
        public int NoeMorekhasi { get; set; }
        public string NoeMorekhasiString { get; set; }
        public int VaziatBargeh { get; set; }
        public int CodeKarbar { get; set; }
    }
}
