// One moin account row of the moin list (093 frmMoinView: code, its kol, title, description), written from its caller.
namespace ALSARIA.Finance.Coding_BLL.Models
{
    public class MoinView
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>The kol the moin stands under (AccountItem.AI_ID), by which the list's tree filters.</summary>
        public int AI_ID_Kol { get; set; }
        public string NameKol { get; set; }
        /// <summary>The column "حسابهای پیش فرض"; no table holds the entities a moin is default for, so it stays empty.</summary>
        public string Name_Entity { get; set; }
        /// <summary>The column "اجبار تیک گزینه تفصیلی"; no table holds it, so it stays false.</summary>
        public bool NeedToAccount { get; set; }
    }
}
