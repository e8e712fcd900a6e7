namespace ALSARIA.IndustrialAccounting_BLL.Models
{
    /// <summary>A consumed-goods line of a production formula (FrmFormulAdd).</summary>
    public class TolidKalaMasrafiView
    {
        public int Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Name { get; set; }
        public double Tedad { get; set; }
        public decimal Price { get; set; }
    }

    /// <summary>An overhead line of a production formula: the cost detail account and its amount.</summary>
    public class TolidHazinehView
    {
        public long Taf_ID { get; set; }
        public long Taf_Code { get; set; }
        public string Taf_Name { get; set; }
        public decimal Mablagh { get; set; }
    }

    /// <summary>A wage line of a production formula: the credited detail account and the total wage.</summary>
    public class TolidDastmozdView
    {
        public long Taf_ID_Bestankar { get; set; }
        public long Taf_Code { get; set; }
        public string Taf_Name { get; set; }
        public decimal MablaghJam { get; set; }
    }
}
