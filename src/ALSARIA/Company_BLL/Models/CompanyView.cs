/*
 * Flat view model carrying a company's identity, names, contact details, description and active
 * flag as settable properties with no behaviour.
 */
namespace ALSARIA.Company_BLL.Models
{
    public class CompanyView
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Contractor type is held as ready-to-show text rather than a numeric value.
        /// </summary>
        public string ContractorTypeString { get; set; }
        public string ManagerName { get; set; }
        /// <summary>
        /// Activity type arrives as a string here, unlike the integer Code in ActivityTypeView.
        /// </summary>
        public string Pro_ID_ActivityTypeString { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string WebSite { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
    }
}
