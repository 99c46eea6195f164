using UnityEngine;
using UnityEngine.UI;

/// <summary>A unit on the battle field, holding its data (BattleUnit2) and what the battle does
/// to it: buffs, shield, statuses and the card in its hand.</summary>
public class BattleUnit : MonoBehaviour
{
    public BattleUnit2 unit;

    /// <summary>The group the unit fights in.</summary>
    public BattleGroupEntity team;

    public BattelController controller;

    /// <summary>True on the player's side.</summary>
    public bool isPlayer;

    public UnitAnimator animator;

    public StatusEffects statuses = new StatusEffects();

    /// <summary>Marked as the one acting.</summary>
    public bool isActing;

    public Text hpText;

    private Card card;

    private int atkBonus;

    private int defBonus;

    private int spdBonus;

    private int shield;

    private void Awake()
    {
        animator = gameObject.AddComponent<UnitAnimator>();
        hpText = gameObject.AddComponent<Text>();
    }

    /// <summary>The unit's data; without includeDead, only while it stands on the field (a fallen
    /// unit stays there until its side hides it before the next turn).</summary>
    public BattleUnit2 GetUnit(bool includeDead) => unit != null && (includeDead || gameObject.activeSelf) ? unit : null;

    /// <summary>True when no unit sits here or it has fallen.</summary>
    public bool IsDead() => unit == null || unit.hp <= 0;

    public BattleGroupEntity GetTeam() => team;

    public Card GetCard() => card;

    public void SetCard(Card card) => this.card = card;

    /// <summary>Attack power: the unit's own, its buffs, its weapon and its side's magic card.</summary>
    public int ExecuteHp()
    {
        int power = unit.GetAtk() + atkBonus;
        if (card is BasicCard weapon) power += weapon.atk;
        if (team != null && team.currentCard != null) power += team.currentCard.durable;
        return power;
    }

    /// <summary>Critical chance in percent.</summary>
    public int GetCrit() => unit.po + (card is BasicCard weapon ? weapon.crt : 0);

    public int GetSpd() => unit.GetSpd() + spdBonus;

    public int GetDef() => unit.GetDef() + defBonus;

    public void AddAtk(int amount) => atkBonus += amount;

    public void AddDef(int amount) => defBonus += amount;

    public void AddSpd(int amount) => spdBonus += amount;

    public void AddShield(int amount) => ProtectShieldByPoint(amount, true);

    public void ProtectShieldByPoint(int amount, bool show)
    {
        shield = System.Math.Max(0, shield + amount);
        if (show) ShowFloatingText((amount >= 0 ? "[+" : "[") + amount + "]");
    }

    public void ProtectShieldByPercent(float share) => ProtectShieldByPoint((int)(unit.maxHp * share), true);

    /// <summary>Changes hp by the amount, within 0 and maxHp.</summary>
    public void ChangeHp(int amount, bool show)
    {
        if (IsDead()) return;
        unit.hp = System.Math.Clamp(unit.hp + amount, 0, unit.maxHp);
        if (show) ShowFloatingText((amount >= 0 ? "+" : "") + amount);
    }

    public void GainHpByPoint(int amount, bool show, DamageKind kind, bool unused) => ChangeHp(amount, show);

    /// <summary>Loses the share of its hp.</summary>
    public void LoseHpShare(float share) => ChangeHp(-(int)(unit.hp * share), true);

    /// <summary>
    /// Takes a hit from the attacker and returns the hp it lost. A dodge (unless sure) takes
    /// nothing; defence is taken off unless the hit goes past it (real) or half through it (fg);
    /// the shield takes what it can; the attacker's weapon heals it by its share.
    /// </summary>
    public int DrainHp(BattleUnit attacker, int amount, DamageKind kind, ValueType shown, bool sure)
    {
        if (IsDead()) return 0;
        if (!sure && unit.pa > Random.Range(0, 100))
        {
            ShowFloatingText("miss");
            return 0;
        }
        int damage = kind == DamageKind.ff ? attacker.ExecuteHp() + amount : amount;
        if (kind == DamageKind.fg) damage -= GetDef() / 2;
        else if (kind != DamageKind.real) damage -= GetDef();
        damage = System.Math.Max(1, damage);
        int absorbed = System.Math.Min(shield, damage);
        shield -= absorbed;
        damage -= absorbed;
        damage = System.Math.Min(damage, unit.hp);
        unit.hp -= damage;
        ShowFloatingText((shown == ValueType.ez ? "!" : "") + "-" + damage);
        Card weapon = attacker.GetCard();
        if (weapon != null && damage > 0 && weapon.GetDrainShare() > 0f)
        {
            attacker.ChangeHp((int)(damage * weapon.GetDrainShare()), true);
        }
        return damage;
    }

    /// <summary>A unit's mana is the power of its side's magic card.</summary>
    public void GainManaByPoint(int amount) => team.AdjustCurrentCard(amount);

    /// <summary>Attacks the target with the card: the behaviour of the skill the unit fights with
    /// runs, then the unit's turn ends.</summary>
    public int Attack(BattleUnit target, Card card)
    {
        SetCard(card);
        ItemInfo skill = unit.GetMainSkill();
        UnitBehavior behavior = card is ConsumableCard ? new ConsumableBehavior(this) : UnitBehavior.Create(this, skill.effect);
        int dealt = behavior.Run(target, skill);
        EndTurn();
        return dealt;
    }

    /// <summary>The unit is done for this turn.</summary>
    public void EndTurn()
    {
        team.EndTurn();
    }

    /// <summary>The unit starts to act.</summary>
    public void BeginAct()
    {
        isActing = true;
    }

    /// <summary>Shows name and hp on the unit's view.</summary>
    public void RefreshView()
    {
        if (unit == null) return;
        hpText.text = unit.name + " " + unit.hp + "/" + unit.maxHp;
    }

    /// <summary>The unit's turn begins: its statuses take their toll.</summary>
    public void BeginTurn()
    {
        if (IsDead()) return;
        int damage = statuses.Tick();
        if (damage > 0) ChangeHp(-damage, true);
    }

    /// <summary>End of a round: the buffs fall away; with a, the shield too.</summary>
    public void Reset(bool clearShield)
    {
        atkBonus = 0;
        defBonus = 0;
        spdBonus = 0;
        if (clearShield) shield = 0;
    }

    /// <summary>What a fallen unit leaves: its item, n times.</summary>
    public string GetDrop(int n) => IsDead() && unit?.oz != null ? unit.oz + "×" + n : null;

    /// <summary>What a fallen unit is worth: its share of experience.</summary>
    public string GetExpText(float share) => IsDead() && unit != null ? Localizer.Lookup("exp") + "+" + (int)(unit.maxHp * share) : null;

    public void ShowFloatingText(string text)
    {
        GameObject floating = new GameObject("FloatingText");
        floating.AddComponent<Text>().text = text;
        floating.transform.SetParent(transform);
    }
}
