/*
 * Holds one row's values; Acc_Code is its only computed member, rebuilt from the Kol and Moin
 * codes and up to two CodeHesab values on every read.
 */
namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    public class SanadDetailView
    {
        public int Radif { get; set; }

        public long AI_ID_Kol { get; set; }

        public long AI_ID_Moin { get; set; }

        public string CodeHesabKol { get; set; }

        public string CodeHesabMoin { get; set; }

        public long Taf1_ID { get; set; }

        public long Taf2_ID { get; set; }

        public long Taf3_ID { get; set; }

        public long CodeHesab1 { get; set; }

        public long CodeHesab2 { get; set; }

        public long CodeHesab3 { get; set; }

        public string Acc_Title { get; set; }

        /// <summary>
        /// Example: with CodeHesabKol "1", CodeHesabMoin "20", Taf1_ID 5, CodeHesab1 300 and
        /// Taf2_ID 0, this returns "1-20-300"; a null code becomes empty text.
        /// </summary>
        public string Acc_Code
        {
            get
            {
                var accCode = CodeHesabKol + "-" + CodeHesabMoin;
                if (Taf1_ID > 0)
                    accCode += "-" + CodeHesab1;
                // Taf2_ID is checked on its own, so CodeHesab2 is appended even when Taf1_ID is 0;
                // Taf3_ID and CodeHesab3 never enter the code.
                if (Taf2_ID > 0)
                    accCode += "-" + CodeHesab2;
                return accCode;

            }
        }

        public string Sharh { get; set; }

        public decimal Bedehkar { get; set; }

        public decimal Bestankar { get; set; }

        public int Dom_ID_Marja { get; set; }

        public long CodeMarja { get; set; }
    }
}
