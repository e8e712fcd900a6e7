// The setting keys (by name) of the customer-activity reminders that YadAvariBll reads.
namespace ALSARIA.Entity
{
    public partial class Configuration
    {
        public enum ModulesTanzimat
        {
            ModdatKarkardJozeeiMoshtarianNaFaal,
            ModdatKarkardKoliiMoshtarianNaFaal,
            ModdatKarkardKoliiMoshtarianNaFaalJozeeiNabooday,
        }
    }
}
