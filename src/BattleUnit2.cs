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

    public void SetWeapon(ItemData item)
    {
        weapon = item;
    }

    public ItemData GetWeapon() => weapon;

    public void LearnSkill(BattleAction action, int level)
    {
        skills.Add(new ItemInfo(action, level));
    }

    /// <summary>Finishes a new unit: one that learned no skill strikes plainly.</summary>
    public void EnsureSkill()
    {
        if (skills.Count == 0)
        {
            LearnSkill(BattleAction.none, 1);
        }
    }

    /// <summary>The skill the unit fights with: the first it learned.</summary>
    public ItemInfo GetMainSkill() => skills.Count > 0 ? skills[0] : null;

    /// <summary>The skill that works beside it: the last it learned.</summary>
    public ItemInfo GetSideSkill() => skills.Count > 0 ? skills[skills.Count - 1] : null;

    public int GetAtk() => atk;

    public int GetDef() => def;

    public int GetSpd() => spd;

    public int GetStatTotal() => GetAtk() + GetDef() + GetSpd();

    public float GetHpRatio() => maxHp > 0 ? (float)hp / maxHp : 0f;

    public void AddCrit(int amount) => po += amount;

    public void AddDodge(int amount) => pa += amount;

    public int GetHp() => hp;
}
