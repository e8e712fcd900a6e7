// string.Split(string, StringSplitOptions) of .NET Core, which net48 lacks (frmAddPhoneNumbers, UpdateResultAgi).
using System;

namespace ALSARIA.CallCenter.Campaign
{
    internal static class CampaignStringCompat
    {
        public static string[] Split(this string text, string separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }
    }
}
