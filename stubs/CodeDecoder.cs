// Stand-in for the redeem-code check (CodeDecoder, LegacyDecoder). It is a purchase check that
// stays in force: this stand-in holds no key and refuses every code.
using System;

public class CodeDecoder
{
    public CodeDecoder(string key)
    {
    }

    public string ti(string code) => throw new InvalidOperationException("code refused");
}

public static class LegacyDecoder
{
    public static string c(string code) => throw new InvalidOperationException("code refused");
}
