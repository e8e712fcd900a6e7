/*
 * Plain data class whose LstService holds ServiceView rows; the list is not created here, so it
 * stays null until assigned and must be set before adding rows.
 */
using System.Collections.Generic;

namespace ALSARIA.Trade.Carwash_BLL.Models
{
    public class StationView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Title { get; set; }
        public long Taf_ID_Moshtari { get; set; }
        public string Taf_Title_Moshtari { get; set; }
        public string Taf_Tel_Moshtari { get; set; }
        public string Tavasot { get; set; }
        public decimal MablaghTakhfif { get; set; }

        public decimal MablaghNaghd { get; set; }
        public List<ServiceView> LstService { get; set; }
    }
}
