// Stand-in for the Unity 4 engine's Application. It plays the Android build; the language comes
// from the machine's culture; the start and the tests set persistentDataPath.
using System.Globalization;

namespace UnityEngine
{
    public static class Application
    {
        public static int targetFrameRate = -1;

        public static string persistentDataPath { get; set; } = System.IO.Path.GetTempPath();

        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.Android; }
        }

        public static SystemLanguage systemLanguage
        {
            get
            {
                switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "zh": return SystemLanguage.Chinese;
                    case "en": return SystemLanguage.English;
                    case "ja": return SystemLanguage.Japanese;
                    case "ko": return SystemLanguage.Korean;
                    default: return SystemLanguage.Unknown;
                }
            }
        }
    }
}
