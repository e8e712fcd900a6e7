// Views and the licence-type enum the authentication BLLs and their screens use.
namespace ALSARIA.EntityView
{
    public class MahdoodiatNameIsAllowedView
    {
        public int Dom_ID { get; set; }
        /// <summary>The operation's id (its Dom_ID), as 141 FrmJadvalMaliatiView looks permissions up.</summary>
        public int ID { get { return Dom_ID; } }
        public string Name { get; set; }
        public bool IsAllowed { get; set; }
        public bool IsExist { get; set; }
        public string groohCode { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>Whether the allowed operation may be used now (GetAllowedMahdoodiat).</summary>
        public bool IsEnable { get; set; }
        /// <summary>Whether the operation is the add, view, edit or delete one of its screen (by its name's ending).</summary>
        public bool Afzoodan { get { return Name != null && Name.EndsWith("Afzoodan"); } }
        public bool Namayesh { get { return Name != null && Name.EndsWith("Namayesh"); } }
        public bool Virayesh { get { return Name != null && Name.EndsWith("Virayesh"); } }
        public bool Hazf { get { return Name != null && Name.EndsWith("Hazf"); } }
    }

    public class MahdoodiatKarbarGroohView
    {
        public string KarbarGroohName { get; set; }
        public string GhofleName { get; set; }
        public bool IsAllowed { get; set; }
    }

    public class AmaliateVaGrooheAmaliatSystem
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Sharh { get; set; }
        public int AS_ID { get; set; }
        public string GrooheName { get; set; }
    }
}

namespace ALSARIA.Entity
{
    public enum SoftwareTypeEnum
    {
        SabtNashode,
        Azmayeshi,
        Daemi,
        Hesabdari,
        Komeji,
        ModiriyatiOmran
    }
}
