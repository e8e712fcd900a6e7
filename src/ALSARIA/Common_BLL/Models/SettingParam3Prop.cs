/*
 * Holds three optional strings: a form name, group name and name.
 */
namespace ALSARIA.Common_BLL.Models;

public class SettingParam3Prop
{
    public string? FormName { get; set; }
    public string? GroupName { get; set; }
    public string? Name { get; set; }
}
