/*
 * Carries one record as plain settable properties with no logic: two long codes, a name, three
 * decimal balance figures, a text field, an active flag and a group code.
 */
namespace ALSARIA.Common_BLL.Models
{


    public class PersonView
    {
        public PersonView() : base()
        {
        }
        public long Code { get; set; } = default!;
        public long CodeHesab { get; set; } = default!;

       
        public string Name { get; set; } = default!;
      

        public decimal  MandehBedehkar { get; set; } = default!;

       

        public decimal MandehBestankar { get; set; } = default!;

      
        /// <summary>
        /// Mandeh is stored independently of MandehBedehkar and MandehBestankar; nothing here
        /// derives it, so whoever fills the object keeps them consistent.
        /// </summary>
        public decimal Mandeh { get; set; } = default!;

    
        public string Mahiat { get; set; } = default!;

        public bool IsActive { get; set; } = default!;

       
        public int CodeGrooh { get; set; } = default!;


    }
}
