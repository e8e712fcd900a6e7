/*
 * Holds one row as a flat set of auto-properties: long codes, an int Tarikh, Tafsili and Amval
 * code-and-name pairs, free text Sharh and an int CodeKarbar.
 */
namespace ALSARIA.EntityView
{
    public class TakhsisAmvalBePersenelView
    {
        public long Code { get; set; }
        public long CodeBargeh { get; set; }
        public int Tarikh { get; set; }
        public long CodeTafsili { get; set; }
        public long CodeHesabTafsili { get; set; }
        public string NameTafsili { get; set; }
        public long CodeAmval { get; set; }
        public long CodeHesabAmval { get; set; }
        public string NameAmval { get; set; }
        public string Sharh { get; set; }
        public int CodeKarbar { get; set; }
    }
}
