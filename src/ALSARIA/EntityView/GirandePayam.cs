/*
 * Describes one recipient as a flat bag of settable properties with no logic: a name, a phone, a
 * NoeGirandeh value, and groups prefixed Hesab_, Chek_, Ghest_, Tamirat_ and FactorForoosh_, which
 * are filled as needed.
 */
using ALSARIA.Enums;

namespace ALSARIA.EntityView
{
    public class GirandePayam
    {
        public string NameHesab { get; set; }
        
        public string Phone { get; set; }

        /// <summary>
        /// Typed by the NoeGirandeh enum, which is why the file imports ALSARIA.Enums.
        /// </summary>
        public NoeGirandeh NoeGirandehInt { get; set; }

        public bool Hesab_IsTafsili { get; set; }

        public long Hesab_CodeTafsiliSystem { get; set; }

        public long Hesab_CodeHesab { get; set; }

        public string Hesab_MrMiss { get; set; }

        public string Hesab_MandehMahiat { get; set; }

        /// <summary>
        /// The Chek_, Ghest_ and Tamirat_ values are strings, so nothing here parses or validates
        /// their dates or amounts.
        /// </summary>
        public string Chek_ChekNO { get; set; }

        public string Chek_TarikhSarresidChek { get; set; }

        public string Chek_MablaghChek { get; set; }

        public string Chek_BankShobe { get; set; }

        public string Chek_TarikhDaryaftChek { get; set; }

        public string Ghest_MablaghGhest { get; set; }

        public string Ghest_TarikhGhest { get; set; }

        public string Ghest_TedadGhestBaghimandeh { get; set; }

        public string Ghest_JamGhestBaghimandeh { get; set; }

        public string Tamirat_NameKalaTamirShode { get; set; }

        public string Tamirat_JamHazineTamir { get; set; }

        public string Tamirat_MablaghBeyaane { get; set; }

        /// <summary>
        /// Hesab_JamBedehkar and Hesab_JamBestankar are strings, unlike the decimal Hesab_Bedehkar
        /// and Hesab_Bestankar below, and this class does not link the two pairs.
        /// </summary>
        public string Hesab_JamBedehkar { get; set; }

        public string Hesab_JamBestankar { get; set; }

        public decimal Hesab_Bedehkar { get; set; }

        public decimal Hesab_Bestankar { get; set; }

        //hesab akharin tarikh faaliat
        public int Hesab_TarikhAkharinFaaliat { get; set; }

        //factor forosh
        public string FactorForoosh_Shomareh { get; set; }

        /// <summary>
        /// These FactorForoosh_ values are also plain strings that this class never computes or
        /// checks.
        /// </summary>
        public string FactorForoosh_Tarikh { get; set; }
        
        public string FactorForoosh_JamTakhfif { get; set; }
        
        public string FactorForoosh_JamEzafeh { get; set; }
        
        public string FactorForoosh_KhalesFactor { get; set; }
        
        public string FactorForoosh_JamDaryafti { get; set; }
        
        public string FactorForoosh_MandehFactor { get; set; }
    }
}
