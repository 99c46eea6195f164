public static class StringHasher
{
    /// <summary>32-bit FNV-1a hash of the string's UTF-16 code units.</summary>
    public static uint Hash(string s)
    {
        uint hash = 2166136261u;
        if (s != null)
        {
            foreach (char c in s)
            {
                hash = (hash ^ c) * 16777619u;
            }
        }
        return hash;
    }
}
