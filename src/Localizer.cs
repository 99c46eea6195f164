public static class Localizer
{
    /// <summary>The game's hidden strings stay as they are: the argument is handed back.</summary>
    public static string Translate(string text, bool flag, int key)
    {
        return text;
    }

    /// <summary>Looks a text up by its key; no text table ships, so every key is its own text.</summary>
    public static string Lookup(string key)
    {
        return key;
    }
}
