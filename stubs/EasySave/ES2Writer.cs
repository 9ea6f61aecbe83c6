// Stand-in for the Easy Save 2 file library's writer: values are written in order, each with its
// type, and Save writes the whole file at once, replacing it.
using System;
using System.IO;

public class ES2Writer : IDisposable
{
    private string m_strFile;
    private MemoryStream m_Stream = new MemoryStream();
    private BinaryWriter m_Writer;

    private ES2Writer(string a_strFile)
    {
        m_strFile = a_strFile;
        m_Writer = new BinaryWriter(m_Stream);
    }

    public static ES2Writer Create(string a_strFile)
    {
        return new ES2Writer(a_strFile);
    }

    public void Write<T>(T a_Value)
    {
        object t_Value = a_Value;
        m_Writer.Write(typeof(T).Name);
        switch (t_Value)
        {
            case bool t_b: m_Writer.Write(t_b); break;
            case int t_n: m_Writer.Write(t_n); break;
            case uint t_u: m_Writer.Write(t_u); break;
            case long t_l: m_Writer.Write(t_l); break;
            case string t_str: m_Writer.Write(t_str); break;
            case DateTime t_Time: m_Writer.Write(t_Time.Ticks); break;
            default: throw new NotSupportedException("ES2Writer cannot write " + typeof(T).Name);
        }
    }

    public void Save(bool a_bCheckForOverwrite)
    {
        m_Writer.Flush();
        File.WriteAllBytes(ES2.Path_Of(m_strFile), m_Stream.ToArray());
    }

    public void Dispose()
    {
        m_Writer.Dispose();
    }
}
