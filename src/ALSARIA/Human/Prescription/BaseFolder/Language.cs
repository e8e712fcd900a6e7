// The message lookup frmPrescriptionTypeView names (Language.GetMessage) and no file holds: reads the program's string
// resources by name (a missing entry reads as empty).
using ALSARIA.Resource;

namespace ALSARIA.Human.Prescription.BaseFolder
{
    internal static class Language
    {
        public static string GetMessage(string name) { return ResourceText.Get(name); }
    }
}
