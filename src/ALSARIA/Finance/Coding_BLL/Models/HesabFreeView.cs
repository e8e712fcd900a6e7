namespace ALSARIA.Finance.Coding_BLL.Models
{
    /// <summary>
    /// One account row of the level picker FrmAccountLevels (tick, code, title).
    /// </summary>
    public class HesabFreeView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public string Code { get; set; }
        public string Title { get; set; }
        public int? AI_ID { get; set; }
        public string Description { get; set; }
    }
}
