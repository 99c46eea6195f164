using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The base of all skills: one run of a unit's skill against a target. ExecuteAction starts it;
/// UpdateState runs once a step until it is done, by Last (another hit while hits are left) or
/// Land (the effect in flight lands: ScoreTargets, then AfterLanding); ScoreTargets strikes and
/// returns the damage; AfterLanding decides after a landing; Finish closes the run.
/// </summary>
public abstract class UnitBehavior
{
    /// <summary>The skill that runs.</summary>
    protected ItemInfo skill;

    /// <summary>The unit that acts.</summary>
    protected BattleUnit triggerBattleUnit;

    /// <summary>The unit it aims at.</summary>
    protected BattleUnit goalBattleUnit;

    /// <summary>The effect in flight.</summary>
    protected Transform flyingEffect;

    /// <summary>Flight time of an effect, and of the one in flight.</summary>
    protected float flightTime = 1f;

    protected float currentFlightTime = 1f;

    protected BattleUnit startBattleUnit;

    private bool running;

    private int dealt;

    protected UnitBehavior(BattleUnit unit)
    {
        triggerBattleUnit = unit;
    }

    /// <summary>The behaviour that serves the action; a plain strike where none does.</summary>
    public static UnitBehavior Create(BattleUnit unit, BattleAction action)
    {
        if (action >= BattleAction.ji && action <= BattleAction.jy) return new CritStrikeBehavior(unit);
        if (action == BattleAction.kg) return new BoardCardsBehavior(unit);
        if (action >= BattleAction.kw && action <= BattleAction.la) return new ChainStrikeBehavior(unit);
        if ((action >= BattleAction.lb && action <= BattleAction.li) || action == BattleAction.mw) return new AreaStrikeBehavior(unit);
        if (action == BattleAction.lj || action == BattleAction.lk) return new BounceStrikeBehavior(unit);
        if (action == BattleAction.ll) return new SpellBehavior(unit);
        if (action >= BattleAction.vampire_3_5 && action <= BattleAction.vampire_3_10) return new ActionBehavior(unit);
        return new StrikeBehavior(unit);
    }

    /// <summary>Runs the skill against the target to its end; returns the damage dealt.</summary>
    public int Run(BattleUnit target, ItemInfo item)
    {
        skill = item;
        goalBattleUnit = target;
        startBattleUnit = target;
        running = true;
        dealt = 0;
        ExecuteAction();
        for (int step = 0; running && step < 999; step++)
        {
            UpdateState();
        }
        if (running) Stop();
        return dealt;
    }

    /// <summary>Starts the skill: its counters begin anew.</summary>
    protected virtual void ExecuteAction()
    {
        skill.duration = 0;
        skill.val = 0;
        skill.ob = 0;
    }

    protected virtual void UpdateState() => Last();

    /// <summary>A plain strike at the target.</summary>
    protected virtual int ScoreTargets() => goalBattleUnit.DrainHp(triggerBattleUnit, 0, DamageKind.ff, ValueType.ex, false);

    /// <summary>The run is over: the effect in flight goes.</summary>
    protected virtual void Finish()
    {
        if (flyingEffect != null)
        {
            Object.Destroy(flyingEffect.gameObject);
            flyingEffect = null;
        }
    }

    /// <summary>After a landing: by default the run ends.</summary>
    protected virtual void AfterLanding()
    {
        Stop();
    }

    private void Stop()
    {
        running = false;
        Finish();
    }

    /// <summary>Ends the run when the target is gone; true when it did.</summary>
    protected bool EndIfTargetGone()
    {
        if (running && goalBattleUnit != null && !goalBattleUnit.IsDead() && !triggerBattleUnit.IsDead())
        {
            return false;
        }
        if (running) Stop();
        return true;
    }

    /// <summary>A hit; another follows while hits are left and the target stands.</summary>
    protected void Last()
    {
        dealt += ScoreTargets();
        skill.duration--;
        if (skill.duration > 0 && !EndIfTargetGone())
        {
            return;
        }
        if (running) Stop();
    }

    /// <summary>The effect in flight lands.</summary>
    protected void Land()
    {
        dealt += ScoreTargets();
        AfterLanding();
    }

    /// <summary>Sends an effect named by the text at the target.</summary>
    protected void SendEffect(string text)
    {
        flyingEffect = new GameObject(text).transform;
        flyingEffect.SetParent(triggerBattleUnit.transform);
        currentFlightTime = flightTime;
    }

    /// <summary>Sends an effect with the text in its colour.</summary>
    protected void SendColoredEffect(string text, Color color)
    {
        SendEffect(text);
        flyingEffect.gameObject.AddComponent<Text>().color = color;
    }

    protected void GenerateFloatingText(BattleUnit target, string text, float time)
    {
        target.ShowFloatingText(text);
    }

    /// <summary>The acting unit's skill of the action; a skill of level 0 when it has none.</summary>
    protected ItemInfo GetSkill(BattleAction action)
    {
        foreach (ItemInfo learned in triggerBattleUnit.GetUnit(true).skills)
        {
            if (learned.effect == action) return learned;
        }
        return new ItemInfo(action, 0);
    }
}
