// The module names user settings are stored under (Setting's module column holds the member's name).
namespace ALSARIA.Enums
{
    public enum ModuleEnum
    {
        Hesabdari = SystemsType.Hesabdari,
    }
}
