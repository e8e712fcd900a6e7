// Views and the licence-type enum the authentication BLLs and their screens use.
namespace ALSARIA.EntityView
{
    public class MahdoodiatNameIsAllowedView
    {
        public int Dom_ID { get; set; }
        public string Name { get; set; }
        public bool IsAllowed { get; set; }
        public bool IsExist { get; set; }
        public string groohCode { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>Whether the allowed operation may be used now (GetAllowedMahdoodiat).</summary>
        public bool IsEnable { get; set; }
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
