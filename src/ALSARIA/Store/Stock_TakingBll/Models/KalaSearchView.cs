/*
 * Row shape for the goods search list: Seletced holds the row's selection state, alongside the
 * good's identity, unit and group.
 */
namespace ALSARIA.Store.Stock_TakingBll.Models
{
    public class KalaSearchView
    { 
        public bool Seletced { get; set; }

        public int ID { get; set; }

        public string Code { get; set; }

        public string Title { get; set; }

        public int Pro_ID_Unit { get; set; }

        public int Pro_ID_Group { get; set; }
        public string Pro_Group_Title { get; set; }

    }
}
