namespace ALSARIA.Base.Goods_BLL.Models
{
    /// <summary>
    /// A goods row in the list that vouchers are taken from (akhz sanad).
    /// </summary>
    public class AkhzSanadKalaView
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public long Mat_ID { get; set; }
    }
}
