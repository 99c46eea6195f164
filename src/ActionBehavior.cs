using UnityEngine;
using UnityEngine.UI;

public class ActionBehavior : UnitBehavior
{
    private int bonusHeal;

    public ActionBehavior(BattleUnit triggerUnit) : base(triggerUnit)
    {
    }

    protected override void ExecuteAction()
    {
        base.ExecuteAction();

        if (skill.type == ItemTier.first_move)
        {
            skill.duration = skill.time;
            triggerBattleUnit.animator.Jump(AnimationClip.skill, 1f, skill.name);
        }

        bonusHeal = 0;

        switch (skill.effect)
        {
            case BattleAction.vampire_3_5:

                bonusHeal = (int)(goalBattleUnit.GetUnit(false).GetHp() * skill.GetValue());
                break;

            case BattleAction.vampire_3_8:
                int value = triggerBattleUnit.GetUnit(false).GetHp() - goalBattleUnit.GetUnit(false).GetHp();

                if (value > 0)
                {
                    skill.duration = value / (9 + GameSession.Single().MarketMultiple() * skill.numberCount);
                }

                break;

            case BattleAction.vampire_3_9:
                skill.duration = 999;
                break;

            case BattleAction.vampire_3_6:
                triggerBattleUnit.GainHpByPoint(-(int)(triggerBattleUnit.GetUnit(false).hp * skill.GetValue()), true, DamageKind.none, false);
                skill.duration = (int)(triggerBattleUnit.GetUnit(false).hp * skill.GetValue()) / skill.numberCount;
                skill.duration = skill.duration > skill.maxDuration ? skill.maxDuration : skill.duration;
                break;

            case BattleAction.vampire_3_7:

                break;
        }
    }

    protected override void UpdateState()
    {
        Last();
    }

    protected override int ScoreTargets()
    {
        int healHp = 0;

        var battlePlayers = goalBattleUnit.GetTeam().units;

        switch (skill.effect)
        {
            case BattleAction.vampire_3_9:
                healHp = GetHealHp(goalBattleUnit);

                goalBattleUnit = triggerBattleUnit.GetTeam().PickRandomOpponent();

                if (startBattleUnit == goalBattleUnit)
                {
                    skill.val++;
                }

                if (skill.val >= skill.numberCount)
                {
                    skill.duration = 0;
                }

                break;

            case BattleAction.vampire_3_7:
                if (skill.value > Random.Range(0, 100))
                {
                    foreach (var battleUnit in battlePlayers)
                    {
                        if (battleUnit.GetUnit(false) != null)
                        {
                            healHp += GetHealHp(battleUnit);
                        }
                    }
                }
                else
                {
                    healHp = GetHealHp(goalBattleUnit);
                }

                break;

            case BattleAction.vampire_3_6:

                foreach (var battleUnit in battlePlayers)
                {
                    if (battleUnit.GetUnit(false) != null)
                    {
                        healHp += GetHealHp(battleUnit);
                    }
                }

                break;

            default:
                healHp = GetHealHp(goalBattleUnit);
                break;
        }

        return healHp;
    }

    private int GetHealHp(BattleUnit battleUnit)
    {
        int healHp = battleUnit.DrainHp(triggerBattleUnit, triggerBattleUnit.ExecuteHp() + bonusHeal, DamageKind.inner, ValueType.none, false);

        if (skill.effect == BattleAction.vampire_3_10)
        {
            if (battleUnit.DrainHp(triggerBattleUnit, (int)((goalBattleUnit.GetUnit(false).maxHp - goalBattleUnit.GetUnit(false).hp) * skill.GetValue()), DamageKind.real, ValueType.none, false) > 0)
            {
                AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 289), null);
            }
        }

        if (healHp > 0)
        {
            switch (skill.effect)
            {
                case BattleAction.vampire_3_5:
                    if (goalBattleUnit.GetUnit(false).GetHp() > 0)
                    {
                        goalBattleUnit.GainManaByPoint(-skill.numberCount);
                        triggerBattleUnit.GainManaByPoint(skill.numberCount);
                    }
                    break;

                case BattleAction.vampire_3_9:
                    if (triggerBattleUnit.GetUnit(false).hp / (float)triggerBattleUnit.GetUnit(false).maxHp > 0.5f)
                    {
                        triggerBattleUnit.ProtectShieldByPercent(skill.GetValue());
                    }
                    else
                    {
                        triggerBattleUnit.GainHpByPoint((int)((skill.GetValue2() * triggerBattleUnit.GetUnit(false).maxHp)), true, DamageKind.none, false);
                    }

                    break;
            }

            AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 235), null);
            GenerateFloatingText(battleUnit, Localizer.Translate("", true, 115), 1.5f);
            battleUnit.GainManaByPoint(-GetSkill(BattleAction.magic_cost).numberCount);
        }

        if (skill.effect == BattleAction.vampire_3_7)
        {
            if (triggerBattleUnit.GetUnit(false).GetHp() > battleUnit.GetUnit(false).GetHp())
            {
                battleUnit.ProtectShieldByPoint(-skill.numberCount, true);
            }
        }

        return healHp;
    }
}
