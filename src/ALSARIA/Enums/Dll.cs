/*
 * Names program modules and their _BLL counterparts with consecutive codes 699–727, plus
 * Common_SLL at 825.
 */
namespace ALSARIA.Enums
{
    /// <summary>
    /// No member is zero, so default(Dll) or an unset field matches no name, and Enum.IsDefined
    /// returns false for it.
    /// </summary>
    public enum Dll { Authentication_BLL = 699, Entity = 700, CommercialReport = 701, CommercialReport_BLL = 702, Common = 703, Common_BLL = 704, Controls = 705, GeneralAccounting = 706, GeneralAccounting_BLL = 707, GeneralAccountingNew = 708, GeneralAccountingNew_BLL = 709, IndustrialAccounting = 710, IndustrialAccounting_BLL = 711, Purchase = 712, Purchase_BLL = 713, Repaire = 714, Repaire_BLL = 715, Salary = 716, Salary_BLL = 717, Sale = 718, Sale_BLL = 719, TimeCard = 720, TimeCard_BLL = 721, Treasury = 722, Treasury_BLL = 723, Users = 724, Users_BLL = 725, WorkflowManagement = 726, WorkflowManagement_BLL = 727, Common_SLL = 825 }
}
