// Trusted-goods documents for printing (written from its caller frmTrustedGoodsDaryaftiAdd: Print(id, db) feeds the "Sdr" report data source).
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Base_BLL.Models;

namespace ALSARIA.TrustedGoods_BLL
{
    /// <summary>
    /// Takes the document kind TrustedGoodsPardakhti into BargehBll; its only own member is Print.
    /// </summary>
    public class TrustedGoodsPardakhtiBll : BargehBll
    {
        public TrustedGoodsPardakhtiBll(CurrentUserView currentUser)
            : base(currentUser, NoeBargeh.TrustedGoodsPardakhti)
        {
            // Calls the trusted-goods activation check once, when the object is built.
            new Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveTrustedGoods();
        }

        /// <summary>The document (Bargeh) with its lines as the print models; null when no document has this id.</summary>
        public List<BargehPrint> Print(int id, HesabdariDBDataContext db)
        {
            Bargeh bargeh = db.Bargehs.FirstOrDefault(b => b.ID == id);
            if (bargeh == null)
                return null;
            var tafsiliBll = new HesabhayeTafsiliBll(CurrentUser);
            var kalaBll = new KalaBll(CurrentUser);
            var anbarBll = new AnbarBll(CurrentUser);
            // A missing party becomes 0, and 0 makes the header get code 0 and an empty title
            // without calling HesabhayeTafsiliBll.
            long tafId = bargeh.Taf_ID_Moshtari ?? 0;
            var print = new BargehPrint
            {
                ID = bargeh.ID,
                Code = bargeh.Code,
                Tarikh = bargeh.Tarikh,
                Saat = bargeh.Saat,
                Taf_Code_Moshtari = tafId > 0 ? tafsiliBll.GetCodeByID(tafId, db) : 0,
                Taf_Title_Moshtari = tafId > 0 ? tafsiliBll.GetNameByID(tafId, db) : "",
                Tavasot = bargeh.Tavasot,
                Description = bargeh.Sharh,
            };
            // ToList runs the line query first, so the lookups through KalaBll and AnbarBll run in
            // memory, up to four per line; ordering by ID keeps the lines in the order they were
            // stored.
            print.Items = db.BargehDetails.Where(d => d.Bar_ID == id).OrderBy(d => d.ID).ToList().Select(d => new BargehDetailPrint
            {
                ID = d.ID,
                Bar_ID = d.Bar_ID,
                Dom_ID_Noe = d.Dom_ID_Noe,
                Row_Code = d.Kal_ID > 0 ? kalaBll.GetCodeByID(d.Kal_ID.Value, db) : "",
                Row_Title = d.Kal_ID > 0 ? kalaBll.GetNameByID(d.Kal_ID.Value, db) : d.SharheRadif,
                Pro_ID_Anbar = d.Pro_ID_Anbar ?? 0,
                Pro_Code_Anbar = d.Pro_ID_Anbar > 0 ? anbarBll.GetCodeByID(d.Pro_ID_Anbar.Value, db) : 0,
                Pro_Title_Anbar = d.Pro_ID_Anbar > 0 ? anbarBll.GetNameByID(d.Pro_ID_Anbar.Value, db) : "",
                Pro_ID_Unit = d.Pro_ID_Unit,
                Tool = d.Meghdar1,
                Arz = d.Meghdar2,
                Meghdar = d.Tedad,
                Price = d.Mablagh,
                SumPrice = d.Mablagh * (decimal)d.Tedad * (decimal)d.Meghdar1 * (decimal)d.Meghdar2,
            }).ToList();
            // The single header goes back in a one-element list.
            return new List<BargehPrint> { print };
        }
    }
}
