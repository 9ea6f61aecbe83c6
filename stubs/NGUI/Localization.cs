// Stand-in for the NGUI interface library's Localization: setting currentLanguage loads the
// language file of that name (`key = text` lines) from the Resources folder beside the program.
using System.Collections.Generic;
using System.IO;

public class Localization
{
    private static Localization s_Instance;

    public static string folder = Path.Combine(System.AppContext.BaseDirectory, "Resources");

    private string m_strLanguage = "";
    private Dictionary<string, string> m_vTexts = new Dictionary<string, string>();

    public static Localization instance
    {
        get
        {
            if (null == s_Instance)
                s_Instance = new Localization();
            return s_Instance;
        }
    }

    public string currentLanguage
    {
        get { return m_strLanguage; }
        set
        {
            m_strLanguage = value;
            m_vTexts.Clear();
            foreach (string t_strLine in File.ReadAllLines(Path.Combine(folder, value + ".txt")))
            {
                int t_nEqual = t_strLine.IndexOf('=');
                if (0 < t_nEqual)
                    m_vTexts[t_strLine.Substring(0, t_nEqual).Trim()] = t_strLine.Substring(t_nEqual + 1).Trim();
            }
        }
    }

    /// <summary>
    /// The text of the key in the current language, or the key itself.
    /// </summary>
    public string Get(string a_strKey)
    {
        string t_strText;
        return m_vTexts.TryGetValue(a_strKey, out t_strText) ? t_strText : a_strKey;
    }
}
