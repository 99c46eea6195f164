using UnityEngine;

/// <summary>A card a side holds in battle or the team keeps in its bag.</summary>
public class Card
{
    public string name;

    /// <summary>The card's text.</summary>
    public string text;

    public string alias;

    public ItemTier tier;

    /// <summary>Uses left (durability); a magic card's power.</summary>
    public int durable = 1;

    public int maxDurable;

    /// <summary>How many of it there are.</summary>
    public int count = 1;

    /// <summary>Damage on the chosen target and on the others beside it.</summary>
    public float targetRate = 1f;

    public float splashRate = 0.5f;

    public int amount = 1;

    /// <summary>Chance in percent of its side effect.</summary>
    public int chance = 10;

    public int gl;

    /// <summary>The card's view on the screen.</summary>
    public Transform view;

    public string GetName() => alias ?? name;

    public string GetText() => text;

    /// <summary>Uses the card on a unit: the unit takes it in hand.</summary>
    public virtual void Use(BattleUnit unit)
    {
        unit.SetCard(this);
    }

    /// <summary>Share of the damage dealt that heals the one who strikes.</summary>
    public virtual float GetDrainShare() => 0f;
}

/// <summary>A weapon or piece of equipment, which the forge improves.</summary>
public class BasicCard : Card
{
    public int atk;
    public int pierce;
    public int suck;
    public int crt;
    public int bz;
    public int fh;
    public int gc;
    public int ga;

    /// <summary>The level of the piece, from all that was put into it.</summary>
    public int GetLevel() => (atk + pierce + suck + crt + bz + fh + gc + ga) / 10;

    public override float GetDrainShare() => suck / 100f;
}

/// <summary>A magic card laid in front of a side; durable is its power.</summary>
public class DeckCard : Card
{
}

public class ConsumableCard : Card
{
}

/// <summary>A card of charges used on an ally: biw heals, biy frees from control, biz cleanses
/// wounds, bix puts out burns.</summary>
public class SkillCard : Card
{
    public int biw;
    public int bix;
    public int biy;
    public int biz;

    public override void Use(BattleUnit unit)
    {
        string hint = unit.statuses.GetHelpfulCardHint();
        if (hint == StatusEffects.KillCardHint && biy > 0)
        {
            biy--;
            unit.statuses.Clear(StatusEffectType.Kind.fw, StatusEffectType.Kind.fy, StatusEffectType.Kind.fz);
        }
        else if (hint == StatusEffects.ExecuteCardHint && biz > 0)
        {
            biz--;
            unit.statuses.Clear(StatusEffectType.Kind.fh, StatusEffectType.Kind.fx);
        }
        else if (hint == StatusEffects.CorpseCardHint && bix > 0)
        {
            bix--;
            unit.statuses.Clear(StatusEffectType.Kind.ga, StatusEffectType.Kind.gc);
        }
        else if (biw > 0)
        {
            biw--;
            unit.GainHpByPoint(unit.GetUnit(true).maxHp / 3, true, DamageKind.inner, false);
        }
    }
}
