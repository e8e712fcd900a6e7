/*
 * Carries one picture row for web display, flagging the main picture.
 */
namespace ALSARIA.Base.Goods_BLL.Models
{
    public class GoodsPictureWebView
    {
        public int RowNumber { get; set; }
        public int ID { get; set; }
        public string Url { get; set; }
        public bool IsMainPic { get; set; }
	}
}
