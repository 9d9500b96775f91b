// Stand-in for the obfuscator's string runtime of BeltaVik (g.bn, Strings.GetString) and of
// TransferLibrary (bl.bcz). The hidden texts are not decoded here: every id gives string.Empty.
// gb.ekz is the C# compiler's string-switch hash (32-bit FNV-1a over the UTF-16 chars), written for real.
public static class g
{
    public static string bn(int id) => string.Empty;
}

public static class Strings
{
    public static string GetString(int id) => string.Empty;
}

public static class bl
{
    public static string bcz(int id) => string.Empty;
}

public static class gb
{
    public static uint ekz(string s)
    {
        uint hash = 2166136261u;
        if (s != null)
            foreach (char c in s)
                hash = (c ^ hash) * 16777619u;
        return hash;
    }
}
