// The PC-POS forms' resource class (frmPosList reads it), whose .resx is missing: each member reads the
// program's string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.PcPos
{
    internal static class PcPosResource
    {
        public static string DgHelp { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("DgHelp"); } }
        public static string POS_Code { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Code"); } }
        public static string POS_Name { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("POS_Name"); } }
        public static string POS_serial { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("POS_serial"); } }
        public static string POS_CalcAsOnline { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("POS_CalcAsOnline"); } }
        public static string DeletePos { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("DeletePos"); } }
    }

    /// <summary>The JSON helper the PC-POS forms call as Common.Serialize (the namespace ALSARIA.Common would hide ALSARIA.Utility.Common).</summary>
    internal static class Common
    {
        public static string Serialize(object value) { return ALSARIA.Utility.Common.Serialize(value); }
    }
}
