/*
 * Codes SaalMali, Backup and Restore as 1250, 1251 and 1252.
 */
namespace ALSARIA.Enums
{
    public enum B_DATABASE { SaalMali = 1250, Backup = 1251, Restore = 1252 }
}
