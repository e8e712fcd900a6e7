// One row of the sub-table list 093 FrmJadvalFareeView (code, name), written from its caller.
namespace ALSARIA.Entity.ViewEntity.View
{
    public class JadvalFreeView
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
