namespace ALSARIA.Common_BLL.Models
{
    /// <summary>
    /// One row of the people list (PeopleBll.GetAllView): the person, its detail account and its
    /// balance in the financial cycle. Selected is the grid's check box.
    /// </summary>
    public class PeopleView
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public long CodeHesab { get; set; }
        public string Name { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Mobile { get; set; }
        public string Tel1 { get; set; }
        public string NationalCode { get; set; }
        public long? Taf_ID { get; set; }
        public int? Pro_ID_VahedMali { get; set; }
        public decimal Mandeh { get; set; }
        public int Dom_ID_Active { get; set; }
        public bool Selected { get; set; }
    }
}
