using System.Collections.Generic;

/// <summary>One status on a unit: stacks that hurt each turn, or turns it is held.</summary>
public class StatusEffectType
{
    /// <summary>fh bleed, fx poison, ga burn and gc wound hurt by their stacks each turn;
    /// fw stun, fy seal and fz disarm hold the unit for turns.</summary>
    public enum Kind
    {
        fh, fw, fx, fy, fz, ga, gc
    }

    public int stacks;

    public int turns;

    public void AddStacks(int amount) => stacks += amount;

    public void HoldFor(int count) => turns = count > turns ? count : turns;

    public void AddTurns(int count) => turns += count;

    public int GetStacks() => stacks;

    /// <summary>True while the status does not hold the unit.</summary>
    public bool IsClear() => stacks <= 0 && turns <= 0;
}

/// <summary>The statuses on one unit.</summary>
public class StatusEffects
{
    public const string KillCardHint = "运用击杀卡";
    public const string ExecuteCardHint = "运用斩杀卡";
    public const string CorpseCardHint = "运用尸爆卡";

    private readonly Dictionary<StatusEffectType.Kind, StatusEffectType> effects = new Dictionary<StatusEffectType.Kind, StatusEffectType>();

    public StatusEffectType Get(StatusEffectType.Kind kind)
    {
        if (!effects.TryGetValue(kind, out StatusEffectType effect))
        {
            effect = new StatusEffectType();
            effects[kind] = effect;
        }
        return effect;
    }

    /// <summary>The card that would help this unit, or null when nothing holds it.</summary>
    public string GetHelpfulCardHint()
    {
        if (!Get(StatusEffectType.Kind.fw).IsClear() || !Get(StatusEffectType.Kind.fy).IsClear() || !Get(StatusEffectType.Kind.fz).IsClear())
        {
            return KillCardHint;
        }
        if (!Get(StatusEffectType.Kind.fh).IsClear() || !Get(StatusEffectType.Kind.fx).IsClear())
        {
            return ExecuteCardHint;
        }
        if (!Get(StatusEffectType.Kind.ga).IsClear() || !Get(StatusEffectType.Kind.gc).IsClear())
        {
            return CorpseCardHint;
        }
        return null;
    }

    public void Clear(params StatusEffectType.Kind[] kinds)
    {
        foreach (StatusEffectType.Kind kind in kinds)
        {
            effects.Remove(kind);
        }
    }

    /// <summary>A turn starts: the hurting stacks deal their damage and halve, held turns run down.
    /// Returns the damage.</summary>
    public int Tick()
    {
        int damage = 0;
        foreach (KeyValuePair<StatusEffectType.Kind, StatusEffectType> pair in effects)
        {
            StatusEffectType effect = pair.Value;
            damage += effect.stacks;
            effect.stacks /= 2;
            if (effect.turns > 0) effect.turns--;
        }
        return damage;
    }

    public override string ToString()
    {
        List<string> shown = new List<string>();
        foreach (KeyValuePair<StatusEffectType.Kind, StatusEffectType> pair in effects)
        {
            if (!pair.Value.IsClear()) shown.Add(pair.Key + "(" + pair.Value.stacks + "/" + pair.Value.turns + ")");
        }
        return string.Join(" ", shown);
    }
}
