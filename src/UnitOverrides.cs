using System.Collections.Generic;

/// <summary>Units that stand in for any unit of their name.</summary>
public static class UnitOverrides
{
    public static readonly Dictionary<string, BattleUnit2> units = new Dictionary<string, BattleUnit2>();

    public static BattleUnit2 Find(BattleUnit2 unit) => unit.name != null && units.TryGetValue(unit.name, out BattleUnit2 found) ? found : null;
}
