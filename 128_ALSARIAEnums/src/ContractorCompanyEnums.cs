// Names the contractor-company screens (078 frmCompanyAdd/frmCompanyList) read: the company's active state
// (455/456, as the other base lists save it), the Domain lists of contractor kinds and responsibility levels,
// and the designer kind the company form leaves out of its list.
namespace ALSARIA.Enums
{
    public enum CompanyStatus
    {
        فعال = 455,
        غیرفعال = 456
    }

    public enum NoeDomain
    {
        نوع_طرف_قرارداد_پیمانکار = 9861,
        سطح_اختیارات = 9863
    }

    public enum ContractorType
    {
        طراح = 9865
    }
}
