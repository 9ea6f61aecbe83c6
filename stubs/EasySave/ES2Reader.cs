// Stand-in for the Easy Save 2 file library's reader: values come back in the order written; a
// value of another type, or a short file, throws.
using System;
using System.IO;

public class ES2Reader : IDisposable
{
    private BinaryReader m_Reader;

    private ES2Reader(string a_strFile)
    {
        m_Reader = new BinaryReader(new MemoryStream(File.ReadAllBytes(ES2.Path_Of(a_strFile))));
    }

    public static ES2Reader Create(string a_strFile)
    {
        return new ES2Reader(a_strFile);
    }

    public T Read<T>()
    {
        string t_strType = m_Reader.ReadString();
        if (t_strType != typeof(T).Name)
            throw new InvalidDataException("ES2Reader expected " + typeof(T).Name + " but found " + t_strType);
        object t_Value;
        if (typeof(T) == typeof(bool)) t_Value = m_Reader.ReadBoolean();
        else if (typeof(T) == typeof(int)) t_Value = m_Reader.ReadInt32();
        else if (typeof(T) == typeof(uint)) t_Value = m_Reader.ReadUInt32();
        else if (typeof(T) == typeof(long)) t_Value = m_Reader.ReadInt64();
        else if (typeof(T) == typeof(string)) t_Value = m_Reader.ReadString();
        else if (typeof(T) == typeof(DateTime)) t_Value = new DateTime(m_Reader.ReadInt64());
        else throw new NotSupportedException("ES2Reader cannot read " + typeof(T).Name);
        return (T)t_Value;
    }

    public void Dispose()
    {
        m_Reader.Dispose();
    }
}
