using System;
using UnityEngine;

public static class LayoutUtil
{
    /// <summary>Removes every child of the root.</summary>
    public static void ClearChildren(Transform root)
    {
        while (root.childCount > 0)
        {
            UnityEngine.Object.Destroy(root.GetChild(0).gameObject);
        }
    }

    /// <summary>A clock in milliseconds.</summary>
    public static double Now() => Environment.TickCount64;

    /// <summary>A name of letters and digits only.</summary>
    public static bool IsAlphanumeric(string text)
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

    public static ItemNameFormatter GetInstance() => instance ?? (instance = new ItemNameFormatter());

    public string Format(ItemTier tier, bool plain) => Localizer.Lookup(tier.ToString());
}

public static class Navigator
{
    /// <summary>After gold came in, the shop opens with the amount.</summary>
    public static void OnGoldGained(GameController controller, int amount, bool animate)
    {
        Game.GetInstance().ChangeState(Game.LayoutState.bh, amount);
    }
}
