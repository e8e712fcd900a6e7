// The message the licence sync reads from the Configuration class: taken from the program's message
// resources (a missing entry reads as null).
namespace ALSARIA.Entity
{
    public partial class Configuration
    {
        public static string آدرس_سامانه_ابری_وارد_نشده { get { return FarsiMessages.ResourceManager.GetString("آدرس_سامانه_ابری_وارد_نشده", FarsiMessages.Culture); } }
    }
}
