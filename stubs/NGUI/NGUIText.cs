// Stand-in for the NGUI interface library's NGUIText: only StripSymbols.
using System.Text.RegularExpressions;

public static class NGUIText
{
    private static readonly Regex s_Symbols = new Regex(
        @"\[(?:[0-9a-fA-F]{6}|-|/?(?:b|i|u|s|sub|sup|url)|url=[^\]]*)\]");

    /// <summary>
    /// Removes colour codes ([rrggbb], [-]) and the style tags [b] [i] [u] [s] [sub] [sup] [url=..]
    /// with their closings.
    /// </summary>
    public static string StripSymbols(string a_strText)
    {
        return null == a_strText ? null : s_Symbols.Replace(a_strText, "");
    }
}
