/// <summary>
/// Strikes every standing unit on the target's side at once, adding a bonus and after-effects
/// chosen by the skill's effect. ExecuteAction prepares the strike: for lg it takes dodge from the
/// attacker, for lh it sets the duration and a flag, and for li it spends the attacker's hp and
/// stores the extra damage in sacrificeDamage. ScoreTargets later adds sacrificeDamage to each li
/// hit, so ExecuteAction has to run first. ScoreTargets deals the hits and returns the hp they
/// took. Finish gives back the dodge that lg took.
/// </summary>
public class AreaStrikeBehavior : UnitBehavior
{
    public AreaStrikeBehavior(BattleUnit unit) : base(unit)
    {
    }

    protected override void Finish()
    {
        base.Finish();
        // Adds back the skill.value of dodge that ExecuteAction subtracted for lg, so the loss
        // lasts only while the skill runs.
        if (this.skill.effect == BattleAction.lg)
        {
            this.triggerBattleUnit.GetUnit(false).AddDodge(this.skill.value);
        }
    }

    protected override void UpdateState()
    {
        this.Last();
    }

    protected override void ExecuteAction()
    {
        base.ExecuteAction();
        // A first_move skill runs for skill.time and plays its animation under the skill's name.
        if (this.skill.type == ItemTier.first_move)
        {
            this.skill.duration = this.skill.time;
            this.triggerBattleUnit.animator.Jump(AnimationClip.skill, 1f, this.skill.name);
        }
        BattleAction action = this.skill.effect;
        switch (action)
        {
        case BattleAction.lh:
            // The duration is the target's ga stacks divided by nv. Setting val to 1 lets
            // ScoreTargets add ga stacks on a hit, and ScoreTargets sets the lh skill's val back
            // to 0 through GetSkill at its end.
            this.skill.duration = this.goalBattleUnit.statuses.Get(StatusEffectType.Kind.ga).GetStacks() / this.skill.nv;
            this.skill.val = 1;
            break;
        case BattleAction.lg:
            this.triggerBattleUnit.GetUnit(false).AddDodge(-this.skill.value);
            break;
        case BattleAction.li:
            // The ratio rises with the card's durable and never reaches GetValue(). For example,
            // durable 500 gives 500 / 1000 = 0.5, times GetValue().
            float ratio = this.triggerBattleUnit.GetCard().durable / (float)(this.triggerBattleUnit.GetCard().durable + 500) * this.skill.GetValue();
            int hpCost = 0;
            // With maxHp 1000, hp 800 and ratio 0.5, sacrificeDamage is 500 * 0.5 = 250 and hpCost
            // is 499, which leaves 301 hp. At hp 300, the else branch gives 150 and 299, which
            // leaves 1. Both branches leave the unit at least 1 hp.
            if (this.triggerBattleUnit.GetUnit(false).hp > this.triggerBattleUnit.GetUnit(false).maxHp / 2)
            {
                this.sacrificeDamage = (int)(this.triggerBattleUnit.GetUnit(false).maxHp / 2 * ratio);
                hpCost = this.triggerBattleUnit.GetUnit(false).maxHp / 2 - 1;
            }
            else
            {
                this.sacrificeDamage = (int)(this.triggerBattleUnit.GetUnit(false).hp * ratio);
                hpCost = this.triggerBattleUnit.GetUnit(false).hp - 1;
            }
            if (this.triggerBattleUnit.GetUnit(false).hp > 1)
            {
                this.triggerBattleUnit.ChangeHp(-hpCost, false);
            }
            break;
        }
        this.counter = 0;
    }

    protected override int ScoreTargets()
    {
        int total = 0;
        DamageKind damageKind = DamageKind.inner;
        // Each unit of the target's side that is still on the field takes ExecuteHp times
        // targetRate (for the chosen target) or splashRate (for any other), plus the bonus. For
        // example, 100 power, rates 1 and 0.5, and bonus 20 give 120 and 70 before DrainHp removes
        // defence and shield.
        foreach (BattleUnit target in this.goalBattleUnit.GetTeam().units)
        {
            if (target.GetUnit(false) != null)
            {
                int bonus = 0;
                BattleAction action = this.skill.effect;
                switch (action)
                {
                case BattleAction.lc:
                    bonus = this.skill.numberCount;
                    break;
                case BattleAction.le:
                    bonus = (int)(target.GetUnit(false).hp * this.skill.GetValue());
                    break;
                case BattleAction.lb:
                    bonus = (int)(target.GetUnit(false).spd * this.skill.GetValue());
                    break;
                case BattleAction.lf:
                {
                    // Counts the standing units of both sides, once for each target. With 3 allies
                    // and 2 enemies, the bonus is ExecuteHp * 5 * GetValue().
                    int aliveCount = 0;
                    foreach (BattleUnit ally in this.triggerBattleUnit.GetTeam().units)
                    {
                        if (ally.GetUnit(false) != null)
                        {
                            aliveCount++;
                        }
                    }
                    foreach (BattleUnit enemy in this.goalBattleUnit.GetTeam().units)
                    {
                        if (enemy.GetUnit(false) != null)
                        {
                            aliveCount++;
                        }
                    }
                    bonus = (int)(this.triggerBattleUnit.ExecuteHp() * (float)aliveCount * this.skill.GetValue());
                    break;
                }
                case BattleAction.li:
                {
                    bonus = this.sacrificeDamage;
                    // An li hit is real damage and cannot be dodged, and it is shown with a "!".
                    // The continue skips the total and the riders below, so li hits add nothing to
                    // the returned total.
                    target.DrainHp(this.triggerBattleUnit, (int)(this.triggerBattleUnit.ExecuteHp() * ((target == this.goalBattleUnit) ? this.triggerBattleUnit.GetCard().targetRate : this.triggerBattleUnit.GetCard().splashRate) + bonus), DamageKind.real, ValueType.ez, true);
                    AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 443), null);
                    this.GenerateFloatingText(target, Localizer.Translate("", true, 90), 1.5f);
                    continue;
                }
                }
                int dealt = target.DrainHp(this.triggerBattleUnit, (int)(this.triggerBattleUnit.ExecuteHp() * ((target == this.goalBattleUnit) ? this.triggerBattleUnit.GetCard().targetRate : this.triggerBattleUnit.GetCard().splashRate) + bonus), damageKind, ValueType.ex, false);
                total += dealt;
                // Riders apply only when hp was actually lost. A dodge, a fallen target or a hit
                // that the shield absorbs completely returns 0.
                if (dealt > 0)
                {
                    AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 41), null);
                    this.GenerateFloatingText(target, Localizer.Translate("", true, 492), 1.5f);
                    // These two riders come from the ld and le skills, whatever this skill's
                    // effect is. ProtectShieldByPoint keeps the shield at 0 or more.
                    target.statuses.Get(StatusEffectType.Kind.fx).AddStacks(this.GetSkill(BattleAction.ld).numberCount);
                    target.ProtectShieldByPoint(-this.GetSkill(BattleAction.le).numberCount, true);
                    action = this.skill.effect;
                    switch (action)
                    {
                    case BattleAction.lf:
                        target.statuses.Get(StatusEffectType.Kind.gc).AddStacks(this.skill.numberCount);
                        break;
                    case BattleAction.lh:
                        if (this.skill.val > 0)
                        {
                            target.statuses.Get(StatusEffectType.Kind.ga).AddStacks(this.skill.numberCount);
                        }
                        break;
                    case BattleAction.mw:
                        // The attacker heals by the GetValue2() share of the hp this target lost.
                        this.triggerBattleUnit.GainHpByPoint((int)(dealt * this.skill.GetValue2()), true, DamageKind.inner, false);
                        break;
                    }
                }
            }
        }
        if (this.skill.effect == BattleAction.li)
        {
            // The li card is used up only after the loop, so every target's hit could still read
            // its rates. Its durability is reduced and the attacker's hand is emptied.
            this.triggerBattleUnit.GetTeam().ReduceCardDurability(this.triggerBattleUnit.GetCard(), 1f, 0);
            this.triggerBattleUnit.SetCard(null);
        }
        this.GetSkill(BattleAction.lh).val = 0;
        return total;
    }

    private int sacrificeDamage;

    private int counter;
}
