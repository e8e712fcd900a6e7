// Gaps of this folder: namespaces its files import that hold nothing in this build.
namespace HI.GheyrSanadi { }
namespace HI.UtilityForms { }
namespace ALSARIA.ViewEntity.DataContainer { }
