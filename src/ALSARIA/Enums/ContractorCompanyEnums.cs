// Names the contractor-company screens (078 frmCompanyAdd/frmCompanyList) read: the company's active state
// (455/456, as the other base lists save it), the Domain lists of contractor kinds and responsibility levels,
// and the designer kind the company form leaves out of its list.
// NoeDomain.PRT*: the names 067 FrmKarbarPermissionAdd gives the permission kinds list (819) and its kinds, each the
// KarbarPermissionType kind whose field it fills (Pro_ID, Kar_ID_View, Dom_ID, Value, Kal_ID and Value), and the
// allowed/not-allowed list its Dom_ID takes.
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
        سطح_اختیارات = 9863,
        PRTNoeMahdoodiat = (int)Enums.KarbarPermissionType,
        PRTNoeDocs_Mahdoodiat = (int)KarbarPermissionType.Education,
        PRTLockTime = (int)KarbarPermissionType.PrsOutSide,
        PRTMojazGheyreMojaz = (int)KarbarPermissionType.Organization,
        PRTQItem = (int)KarbarPermissionType.Organization_OutSide,
        PRTFieldShow = (int)KarbarPermissionType.Organization_Amount,
        PRTFactorMojazPasDaryaftForUsers = (int)KarbarPermissionType.Organization_ListForTurn,
        PRTRest = (int)KarbarPermissionType.PrsWarehouse,
        PRTRestYear = (int)KarbarPermissionType.Project,
        PRTIAllowedNotAllowed = 9781,
        PRTIsPrint = (int)ALSARIA.Enums.PRTIAllowedNotAllowed.PRTIsPrint,
        PRTNotPrint = (int)ALSARIA.Enums.PRTIAllowedNotAllowed.PRTNotPrint
    }

    public enum PRTIAllowedNotAllowed
    {
        /// <summary>مجاز</summary>
        PRTIsPrint = 9782,
        /// <summary>غیر مجاز</summary>
        PRTNotPrint = 9783
    }

    public enum ContractorType
    {
        طراح = 9865
    }
}
