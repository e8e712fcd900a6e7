/*
 * Holds one report row as plain settable properties with no logic: identifiers, codes and titles
 * for several related entities, followed by quantity and money columns. Nothing here computes or
 * checks values, so any relation between the columns depends on whatever code fills the object.
 */
namespace ALSARIA.Store.Report_BLL.Models.Automatic
{
    public class KartexAnbarKholaseMeghdari_Rialy
    {
        public int Radif { get; set; }

        public int ID { get; set; }
        public int Code { get; set; }
        public string Name { get; set; }


        public int Pro_ID_Anbar { get; set; }
        public int Pro_Code_Anbar { get; set; }
        public string Pro_Title_Anbar { get; set; }


        public int Booth_ID { get; set; }
        public int Booth_Code { get; set; }
        public string Booth_Title { get; set; }

        public int Pro_ID_GroohKala { get; set; }
        public int Pro_Code_GroohKala { get; set; }
        public string Pro_Title_GroohKala { get; set; }

        public int Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_TechnicalCode { get; set; }
        public string Kal_Title { get; set; }

        /// <summary>
        /// Taf_ID and Taf_Code are long, unlike the int ID and code fields of the other entities.
        /// </summary>
        public long Taf_ID { get; set; }
        public long Taf_Code { get; set; }
        public string Taf_Title { get; set; }

        public int Dom_ID_Restoration { get; set; }
        public string Dom_Title_Restoration { get; set; }


        public int Pro_ID_Color { get; set; }
        public string Pro_Title_Color { get; set; }

        public int Pro_ID_Size { get; set; }
        public string Pro_Title_Size { get; set; }


        /// <summary>
        /// Quantities are double while the amounts below are decimal, so mixing them in arithmetic
        /// needs an explicit conversion.
        /// </summary>
        public double MeghdarVaredeh { get; set; }
        public double MeghdarSadereh { get; set; }
        public double MeghdarMandeh { get; set; }

        public decimal MablaghFi { get; set; }
        public decimal MablaghVaredeh { get; set; }
        public decimal MablaghSadereh { get; set; }
        public decimal MablaghMandeh { get; set; }
    }
}
