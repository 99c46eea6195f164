using System.Collections.Generic;

/// <summary>A unit's data: who it is, its stats and the skills it learned.</summary>
public class BattleUnit2
{
    public string name;
    public string imgName;
    public int hp;
    public int maxHp;
    public int atk;
    public int def;
    public int spd;
    public int sex;
    public string menPai;
    public string pm;
    public string pn;

    /// <summary>Critical chance in percent.</summary>
    public int po;

    /// <summary>Dodge chance in percent.</summary>
    public int pa;

    /// <summary>The item the unit carries and leaves behind.</summary>
    public string oz;

    /// <summary>Chosen for the next battle.</summary>
    public bool oy;

    public ItemData weapon;

    public List<ItemInfo> skills = new List<ItemInfo>();

    public void le(ItemData item)
    {
        weapon = item;
    }

    public ItemData lj() => weapon;

    public void lm(BattleAction action, int level)
    {
        skills.Add(new ItemInfo(action, level));
    }

    /// <summary>Finishes a new unit: one that learned no skill strikes plainly.</summary>
    public void lh()
    {
        if (skills.Count == 0)
        {
            lm(BattleAction.none, 1);
        }
    }

    /// <summary>The skill the unit fights with: the first it learned.</summary>
    public ItemInfo lp() => skills.Count > 0 ? skills[0] : null;

    /// <summary>The skill that works beside it: the last it learned.</summary>
    public ItemInfo lq() => skills.Count > 0 ? skills[skills.Count - 1] : null;

    public int ls() => atk;

    public int lr() => def;

    public int lt() => spd;

    public int lg() => ls() + lr() + lt();

    public float lz() => maxHp > 0 ? (float)hp / maxHp : 0f;

    public void mb(int amount) => po += amount;

    public void mc(int amount) => pa += amount;

    public int GetHp() => hp;
}
