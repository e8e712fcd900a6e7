// Pieces the Users BLL names and no file declares: the message resource of the licence checks
// (its .resx is missing: an empty resource set, every text reads as null), the configuration and
// document-type ids the licence checks read, the error words of the users' report, and the
// .NET 6 string member net48 lacks.
using System;
using System.Globalization;
using System.Resources;
using ALSARIA.Enums;

namespace ALSARIA.Users_BLL
{
    internal class Messages
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new EmptyResourceManager();
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string Message_note_Not_Empty { get { return ResourceManager.GetString("Message_note_Not_Empty", Culture); } }
        internal static string Message_Invalid_Format { get { return ResourceManager.GetString("Message_Invalid_Format", Culture); } }
        internal static string Message_Must_Select_Record { get { return ResourceManager.GetString("Message_Must_Select_Record", Culture); } }
        internal static string Message_Access_Denied { get { return ResourceManager.GetString("Message_Access_Denied", Culture); } }
        internal static string Access_Denied_MaxBargeCheks { get { return ResourceManager.GetString("Access_Denied_MaxBargeCheks", Culture); } }
        internal static string Access_Denied_MaxSanads { get { return ResourceManager.GetString("Access_Denied_MaxSanads", Culture); } }
        internal static string Access_Denied_MaxBargeKala { get { return ResourceManager.GetString("Access_Denied_MaxBargeKala", Culture); } }

        private sealed class EmptyResourceManager : ResourceManager
        {
            public override object GetObject(string name, CultureInfo culture) { return null; }
            public override string GetString(string name, CultureInfo culture) { return null; }
        }
    }

    internal static class Variable
    {
        /// <summary>Configuration.Dom_ID of the stored licence hash.</summary>
        internal enum Configuration
        {
            CurrentLicence = ConfigurationType.ServerLicense,
        }
    }

    /// <summary>Bargeh.Dom_ID_Noe of the documents the trial licence counts.</summary>
    internal enum DocType
    {
        Havale_Anbar = NoeBargeh.HavalehAnbar,
        Barge_Hesab_Kasr_Check = 4311,
        Sanad = 4312,
    }

    internal enum ErrorType
    {
        UserHasNotAccess = 1,
    }

    internal static class ClassHelper
    {
        internal static class EnglishWords
        {
            /// <summary>The error's word (its name); no message table is in the tree.</summary>
            internal static string GetErrorMessage(ErrorType type) { return type.ToString(); }
        }
    }

    internal static class NetCompat
    {
        public static string[] Split(this string s, string separator)
        {
            return s.Split(new[] { separator }, StringSplitOptions.None);
        }
    }
}
