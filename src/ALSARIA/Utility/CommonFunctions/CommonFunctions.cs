// The namespace the follow-up models name in their usings; no class of it is used.
namespace ALSARIA.Utility.CommonFunctions { }
