using System;
using UnityEngine;

public static class LayoutUtil
{
    /// <summary>Removes every child of the root.</summary>
    public static void my(Transform root)
    {
        while (root.childCount > 0)
        {
            UnityEngine.Object.Destroy(root.GetChild(0).gameObject);
        }
    }

    /// <summary>A clock in milliseconds.</summary>
    public static double nf() => Environment.TickCount64;

    /// <summary>A name of letters and digits only.</summary>
    public static bool ng(string text)
    {
        if (string.IsNullOrEmpty(text)) return false;
        foreach (char c in text)
        {
            if (!char.IsLetterOrDigit(c)) return false;
        }
        return true;
    }
}

public class ItemNameFormatter
{
    private static ItemNameFormatter instance;

    public static ItemNameFormatter i() => instance ?? (instance = new ItemNameFormatter());

    public string l(ItemTier tier, bool plain) => Localizer.po(tier.ToString());
}

public static class Navigator
{
    /// <summary>After gold came in, the shop opens with the amount.</summary>
    public static void boj(GameController controller, int amount, bool animate)
    {
        Game.o().p(Game.LayoutState.bh, amount);
    }
}
