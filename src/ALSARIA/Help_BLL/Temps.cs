// Hidden-string lookup class named by EducationBll and FaqBll: nothing is decoded; every member is the default value (null).
namespace ALSARIA.Help_BLL
{
    /// <summary>
    /// Being static and readonly, these fields can be set only by an initializer or a static
    /// constructor of this class. Neither exists here, so each stays null for the life of the
    /// process, and any caller that formats, compares or concatenates one must allow for null.
    /// </summary>
    internal static class Temps
    {
        /// <summary>
        /// Every field is public, so callers read each by name (for example Temps.V128). Renaming
        /// or removing one breaks those callers at compile time.
        /// </summary>
        public static readonly string V128;
        public static readonly string V152;
        public static readonly string V156;
        public static readonly string V162;
        public static readonly string V166;
        public static readonly string V172;
        public static readonly string V176;
        public static readonly string V182;
        public static readonly string V186;
        public static readonly string V192;
        public static readonly string V196;
        public static readonly string V202;
        public static readonly string V384;
        public static readonly string V440;
        public static readonly string V472;
        public static readonly string V524;
        public static readonly string V572;
        public static readonly string V644;
        public static readonly string V652;
        public static readonly string V668;
        public static readonly string V684;
        public static readonly string V700;
        public static readonly string V714;
        public static readonly string V726;
        public static readonly string V756;
        public static readonly string V766;
        public static readonly string V790;
        public static readonly string V810;
        public static readonly string V826;
        public static readonly string V862;
        public static readonly string V900;
        public static readonly string V932;
        public static readonly string V946;
        public static readonly string V958;
        public static readonly string V964;
        public static readonly string V976;
        public static readonly string V1004;
        public static readonly string V1012;
    }
}
