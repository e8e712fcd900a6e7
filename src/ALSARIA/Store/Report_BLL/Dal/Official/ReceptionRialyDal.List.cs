using ALSARIA.Entity;
using ALSARIA.Store.Report_BLL.Models.Official;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Report_BLL.Dal.Official
{
    /// <summary>
    /// The public list ReceptionRialyBll reads: priced lines of the store receipts (documents whose caption is of Dom_ID 889),
    /// filtered as the draft report's lines are (ReceptionRialyDal.cs holds another version's query over tables the model lacks).
    /// </summary>
    public partial class ReceptionRialyDal
    {
        public List<ReceptionRialyReportView> GetListView(int fcId, List<int> lstProIdVahedMali, List<int> lstProIdAnbar, int groupKalaAz, int groupKalaEla, List<int> lstProIdGroupKala, int Kal_CodeAz, int Kal_CodeEla, List<int> lstKal_Ids, List<int> lstDomIdRestoration, int codeAz, int codeEla, List<int> lstSelectedCode, int tarikhAz, int tarikhEla, List<int> lstSelectedTarikh, HesabdariDBDataContext db)
        {
            return DraftRialyDal.GetLines(DraftRialyDal.ReceptionCaption, fcId, lstProIdVahedMali, lstProIdAnbar, groupKalaAz, groupKalaEla, lstProIdGroupKala, Kal_CodeAz, Kal_CodeEla, lstKal_Ids, lstDomIdRestoration, codeAz, codeEla, lstSelectedCode, tarikhAz, tarikhEla, lstSelectedTarikh, db)
                .Select(l => new ReceptionRialyReportView
                {
                    Pro_ID_Anbar = l.Pro_ID_Anbar, Pro_Code_Anbar = l.Pro_Code_Anbar, Pro_Title_Anbar = l.Pro_Title_Anbar, Kal_ID = l.Kal_ID, Kal_Code = l.Kal_Code,
                    Kal_Title = l.Kal_Title, Pro_Title_Unit = l.Pro_Title_Unit, Dom_Title_Restoration = l.Dom_Title_Restoration, Dom_ID_Restoration = l.Dom_ID_Restoration,
                    SD_Code = l.SD_Code, SD_Tarikh = l.SD_Tarikh, Pro_Title_DocType = l.Pro_Title_DocType, Quantity = l.Quantity, Price = l.Price,
                    SumPrice = l.SumPrice, SDA_Code = l.SDA_Code, Dom_Title_PriceType = l.Dom_Title_PriceType
                }).ToList();
        }
    }
}
