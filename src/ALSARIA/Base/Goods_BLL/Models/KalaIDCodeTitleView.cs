/*
 * Plain row pairing an item's ID, code and title with Pro_ID_Vahed; it holds no logic.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Base.Goods_BLL.Models
{
    public class KalaIDCodeTitleView
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Title { get; set; }
        public int Pro_ID_Vahed { get; set; }
	}
}
