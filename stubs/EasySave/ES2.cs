// Stand-in for the Easy Save 2 file library: files live under Application.persistentDataPath.
using System.IO;
using UnityEngine;

public static class ES2
{
    public static bool Exists(string a_strFile)
    {
        return File.Exists(Path_Of(a_strFile));
    }

    public static void Delete(string a_strFile)
    {
        File.Delete(Path_Of(a_strFile));
    }

    internal static string Path_Of(string a_strFile)
    {
        return Path.Combine(Application.persistentDataPath, a_strFile);
    }
}
