/*
 * One formula row of a prescription as the payslip form (frmSalaryReceiptAdd) lists it: the formula, its title,
 * its order and its price, from which the form writes the slip's SalaryReceiptItem (PF_ID, Price, PF_Title).
 */
namespace ALSARIA.Human.Prescription_BLL.Models
{
    public class PrescriptionDetailView
    {
        public int PF_ID { get; set; }
        public string PF_Title { get; set; }
        public int Priority { get; set; }
        public decimal Price { get; set; }
    }
}
