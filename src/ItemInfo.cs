/// <summary>
/// A skill a unit has learned: its action, its level and what it counts while it runs. The
/// numbers the behaviours read all grow with the level. The save keeps gs, nz and oa; the
/// behaviours read them as effect, duration and val.
/// </summary>
public class ItemInfo
{
    public BattleAction gs;

    public int level = 1;

    /// <summary>Hits or turns still to run.</summary>
    public int nz;

    public int oa;

    public int ob;

    public bool od;

    public ItemInfo()
    {
    }

    public ItemInfo(BattleAction action, int level)
    {
        this.gs = action;
        this.level = level;
    }

    public string name => gs.ToString();

    /// <summary>The weapon style the skill belongs to.</summary>
    public ItemTier type
    {
        get
        {
            if (gs >= BattleAction.ji && gs <= BattleAction.jy) return ItemTier.im;
            if (gs >= BattleAction.kw && gs <= BattleAction.la) return ItemTier.Nu;
            if ((gs >= BattleAction.lb && gs <= BattleAction.li) || gs == BattleAction.mw) return ItemTier.first_move;
            if (gs == BattleAction.lj || gs == BattleAction.lk) return ItemTier.ir;
            if (gs == BattleAction.ll) return ItemTier.@is;
            if (gs >= BattleAction.vampire_3_5 && gs <= BattleAction.vampire_3_10) return ItemTier.first_move;
            return ItemTier.io;
        }
    }

    /// <summary>Chance in percent.</summary>
    public int value => 15 * level;

    public int gi => 10 * level;

    public int gj => 5 * level;

    /// <summary>Amount: stacks, points or rounds.</summary>
    public int numberCount => level;

    /// <summary>Hits of a first move.</summary>
    public int time => 1 + level / 2;

    public int nu => 10 * level;

    public int nv => 2;

    public int maxDuration => 3 + level;

    public float GetValue() => 0.1f * level;

    public float GetValue2() => 0.05f * level;

    public float jw() => 0.04f * level;

    public float jx() => 0.03f * level;

    /// <summary>A round passes: one turn less to run.</summary>
    public void PassRound()
    {
        if (nz > 0) nz--;
    }

    public BattleAction effect => gs;

    public int duration { get => nz; set => nz = value; }

    public int val { get => oa; set => oa = value; }
}
