// The report parameter names ReportConfig looks up (DBNames.X.GetTarget<ConfigurationType, RepDic>().Name), written from its calls:
// the logo bytes ReportGeneratorBll.GetDefaultParams adds as "sysLogoImage", and the "DefaultLogo" entry ReportConfig adds.
using System;

namespace ALSARIA.ReportGenerator
{
    public enum DBNames
    {
        [RepDic("sysLogoImage")] RPT_Logo,
        [RepDic("DefaultLogo")] RPT_DefaultLogo,
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class RepDic : Attribute
    {
        public RepDic(string name) { Name = name; }

        public string Name { get; }
    }

    public static class DBNamesExtensions
    {
        /// <summary>The TTarget attribute on the enum member; TKind names the settings kind the name belongs to.</summary>
        public static TTarget GetTarget<TKind, TTarget>(this Enum value) where TTarget : Attribute
        {
            return (TTarget)Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(TTarget));
        }
    }
}
