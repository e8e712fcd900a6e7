/*
 * Plain view classes with only auto-properties: a technician row with an ID and title, and two
 * dated rows carrying Sharh text. One adds a percent and a time string; the other adds an item
 * code, a name, a quantity and an amount.
 */
namespace ALSARIA.Repaire_Entity
{
    public class RepairTechnicianView
    {
        public int ID { get; set; }

        public string Taf_Title { get; set; }

    }
    public class RepairEghdamView
    {
        public int ID { get; set; }

        public int Tarikh { get; set; }

        public string Saat { get; set; }

        public int Percent { get; set; }

        public string Sharh { get; set; }
    }
    public class RepairGheteView
    {
        public int ID { get; set; }

        public int Tarikh { get; set; }

        public string Kal_Code { get; set; }

        public string Kal_Name { get; set; }

        public double Tedad { get; set; }

        public decimal Mablagh { get; set; }

        public string Sharh { get; set; }

     }

   



}
