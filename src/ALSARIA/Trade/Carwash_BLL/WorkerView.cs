// A carwash worker as the worker list (044 frmWorkerView) and the visitor pickers (frmEditVisitor,
// frmKhadamatItemAddCarwash, frmEditKala) show it; written from those callers.
namespace ALSARIA.Trade.Carwash_BLL
{
    public class WorkerView
    {
        /// <summary>OtherProperty row of the worker (NoeRadifProperties.CarwashWorker).</summary>
        public int ID { get; set; }
        public int Code { get; set; }
        /// <summary>The worker's tafsili account.</summary>
        public long Taf_ID { get; set; }
        public long Taf_Code { get; set; }
        public string WorkerName { get; set; }
        public string FullDisplay { get; set; }
    }
}
