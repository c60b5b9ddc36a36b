/*
 * Checks texts against fixed patterns; each method is true only when the whole text matches, as
 * every pattern is anchored at both ends.
 */
using System.Net;
using System.Text.RegularExpressions;

namespace VALLATO.Global.Utilities
{
    public class RegexMatch
    {
        public static bool IsCardnumber(string str)
        {
            // Digits only, so an empty text fails.
            return Regex.IsMatch(str, @"^\d+$");
        }

        public static bool IsEmail(string str)
        {
            return Regex.IsMatch(str, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }

        public static bool IsWebsite(string str)
        {
            return Regex.IsMatch(str, @"^((https?|ftp)://)?[\w-]+(\.[\w-]+)+(:\d+)?(/\S*)?$", RegexOptions.IgnoreCase);
        }

        public static bool IsFax(string str)
        {
            return Regex.IsMatch(str, @"^\+?[\d\s()-]+$");
        }

        public static bool IsNumbersOrLowerLetters(string str)
        {
            return Regex.IsMatch(str, "^[0-9a-z]+$");
        }

        public static bool MatchingIP(string str)
        {
            return Regex.IsMatch(str, @"^(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)(\.(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)){3}$");
        }
    }
}
