/*
 * Carries one row's ID, numeric Code and optional Title, with no logic.
 */
namespace ALSARIA.Company_BLL.Models
{
    public class ContractTypeView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string? Title { get; set; }
    }
}
