using System.Text.RegularExpressions;

namespace Obremex.CommonLib.Util;

public static class RegexHelper
{
    public static string MatchOnceSingleLine(string input, string pattern)
    {
        return MatchOnce(input, pattern, RegexOptions.Singleline);
    }

    public static string MatchOnceMultiLine(string input, string pattern)
    {
        return MatchOnce(input, pattern, RegexOptions.Multiline);
    }

    public static MatchCollection MatchMultiLine(string input, string pattern)
    {
        return Regex.Matches(input, pattern, RegexOptions.Multiline);
    }

    /// <summary>
    /// The first match: its group 1 where the pattern has a group, else the whole match; "" where none.
    /// </summary>
    private static string MatchOnce(string input, string pattern, RegexOptions options)
    {
        Match match = Regex.Match(input, pattern, options);
        if (!match.Success)
        {
            return "";
        }
        return match.Groups.Count > 1 ? match.Groups[1].Value : match.Value;
    }
}
