/*
 * Gives Organization add, edit, delete, print and view codes 1349–1353.
 */
namespace ALSARIA.Enums
{
    public enum B_ORGANIZATION_UNIT { OrganizationAdd = 1349, OrganizationEdit = 1350, OrganizationDelete = 1351, OrganizationPrint = 1352, OrganizationView = 1353 }
}
