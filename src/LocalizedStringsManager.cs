/*
 * Fetches localized strings for the current UI culture, returning the key itself when none exists.
 */
namespace MercuryUI
{
    using System;
    using System.Threading;

    public class LocalizedStringsManager
    {
        public static string GetString(string key)
        {
            string result = MercuryResources.ResourceManager.GetString(key, Thread.CurrentThread.CurrentUICulture) ?? key;
            // Turns literal backslash-n sequences stored in resources into real line breaks.
            return result.Replace("\\n", "\n");
        }
    }
}
