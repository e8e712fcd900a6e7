// Written for ALSARIA from their callers (067 frmUserRoleAdd): the form codes of
// MahdoodiatBll.GetAllowedMahdoodiat (each an OperationSystem group) and the operations of the
// users' roles form (named as the form looks them up).
namespace ALSARIA.Enums
{
    public enum AccessFormName
    {
        TaraazeAzmayeshi = OperationSystem.TaraazeAzmayeshi,
    }

    public enum TaraazeAzmayeshi
    {
        MA_UserRoleAdd = 4292,
        MA_UserRoleUpdate = 4293,
    }
    // The operations of the settings window (157 frmSettings, group OperationSystem.Mosharekat), named as
    // its MahdoodiatNames look them up: saving, and showing the pages.
    public enum Mosharekat
    {
        GuzineGheimatForosh = 9891,
        GozineFormulNevisi = 9892,
    }
}
