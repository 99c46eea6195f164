/*
 * Resolves a strike that may crit. AttackTarget works out an effect-specific bonus and rolls
 * GetCrit against 0–99; a crit deals double damage. It then applies the effects that follow a hit
 * and returns the damage dealt. ScoreTargets first gives the jj and jx skills a percent chance to
 * override the normal attack, then hits one target or every living enemy by effect. ExecuteAction
 * arms duration and gathers statTotal for jy. For jq without od it lowers dodge, which Finish adds
 * back. statTotal is shared between ExecuteAction and AttackTarget, so ExecuteAction must run
 * before the strikes.
 */
using System.Collections.Generic;

public class CritStrikeBehavior : UnitBehavior
{
    public CritStrikeBehavior(BattleUnit unit) : base(unit)
    {
    }

    /// <summary>
    /// Returns 0 when the target has no unit. hitType starts as ex and becomes ez for some effects;
    /// it is passed to DrainHp.
    /// </summary>
    private int AttackTarget(BattleUnit target)
    {
        int total = 0;
        int bonus = 0;
        ValueType hitType = ValueType.ex;
        if (target.GetUnit(false) != null)
        {
            switch (this.skill.effect)
            {
            case BattleAction.jm:
                bonus = (int)(target.GetUnit(false).GetAtk() * this.skill.GetValue());
                break;
            case BattleAction.jp:
                bonus = (int)(this.triggerBattleUnit.ExecuteHp() * this.skill.GetValue());
                break;
            case BattleAction.jv:
                bonus = (int)(this.triggerBattleUnit.ExecuteHp() * this.skill.GetValue());
                break;
            case BattleAction.jr:
                // jr adds a random percent of ExecuteHp, from -gj up to gi: ExecuteHp 200 with a
                // roll of 15 adds 30.
                bonus = (int)(this.triggerBattleUnit.ExecuteHp() * (float)UnityEngine.Random.Range(-this.skill.gj, this.skill.gi) / 100f);
                break;
            case BattleAction.jt:
                // jt turns ez with a chance of skill.value percent. Its bonus uses the card's
                // durable, capped at 80: ExecuteHp 50, durable 100 (taken as 80) and value 0.01
                // give 40.
                hitType = (this.skill.value > UnityEngine.Random.Range(0, 100)) ? ValueType.ez : hitType;
                bonus = (int)(this.triggerBattleUnit.ExecuteHp() * ((this.triggerBattleUnit.GetCard().durable > 80) ? 80 : this.triggerBattleUnit.GetCard().durable) * this.skill.GetValue());
                break;
            case BattleAction.jw:
                // jw turns ez when the HP ratio is below a random value in 0.3–1, so at a ratio
                // under 0.3 it always does. Its bonus grows with missing HP: (ExecuteHp 100 + def
                // 40 + spd 60) × value 0.5 × (1 - 0.6) = 40.
                hitType = (this.triggerBattleUnit.GetUnit(false).GetHpRatio() < UnityEngine.Random.Range(0.3f, 1f)) ? ValueType.ez : hitType;
                bonus = (int)((this.triggerBattleUnit.ExecuteHp() + this.triggerBattleUnit.GetUnit(false).GetDef() + this.triggerBattleUnit.GetUnit(false).GetSpd()) * this.skill.GetValue() * (1f - this.triggerBattleUnit.GetUnit(false).GetHpRatio()));
                break;
            case BattleAction.ju:
                // ju's bonus is negative, so its hits deal less than ExecuteHp.
                bonus = -(int)(this.triggerBattleUnit.ExecuteHp() * this.skill.GetValue());
                break;
            case BattleAction.jy:
                hitType = ValueType.ez;
                // jy's bonus comes from statTotal, which ExecuteAction filled.
                bonus = (int)(this.statTotal * this.skill.GetValue());
                break;
            case BattleAction.jq:
                // jq adds a bonus only when od is set, per fx stack already on the target.
                if (this.skill.od)
                {
                    bonus = (int)(this.triggerBattleUnit.ExecuteHp() * target.statuses.Get(StatusEffectType.Kind.fx).GetStacks() * this.skill.GetValue());
                }
                break;
            }
            int dealt = 0;
            // A GetCrit of 25 gives a 25% crit chance. A crit deals (ExecuteHp + bonus) × 2: (100
            // + 20) × 2 = 240.
            if (this.triggerBattleUnit.GetCrit() > UnityEngine.Random.Range(0, 100))
            {
                dealt = target.DrainHp(this.triggerBattleUnit, (this.triggerBattleUnit.ExecuteHp() + bonus) * 2, DamageKind.fd, hitType, false);
                total += dealt;
                // js counts crits in val, whether or not damage landed, and ends the skill by
                // zeroing duration once val reaches numberCount.
                if (this.skill.effect == BattleAction.js)
                {
                    this.skill.val++;
                    if (this.skill.val >= this.skill.numberCount)
                    {
                        this.skill.duration = 0;
                    }
                }
                if (dealt > 0)
                {
                    switch (this.skill.effect)
                    {
                    case BattleAction.jl:
                        // jl heals a share of missing HP: value 0.5, maxHp 1000 and hp 400 heal
                        // 300.
                        this.triggerBattleUnit.GainHpByPoint((int)(this.skill.GetValue() * (this.triggerBattleUnit.GetUnit(false).maxHp - this.triggerBattleUnit.GetUnit(false).hp)), true, DamageKind.inner, false);
                        break;
                    case BattleAction.jn:
                        if (this.skill.nu > UnityEngine.Random.Range(0, 100))
                        {
                            target.statuses.Get(StatusEffectType.Kind.fy).HoldFor(1);
                        }
                        break;
                    case BattleAction.jj:
                    {
                        int boost = (int)(this.triggerBattleUnit.GetUnit(false).atk * this.skill.GetValue());
                        // jj raises attack by a share of its own attack, but by at least
                        // numberCount.
                        boost = ((boost < this.skill.numberCount) ? this.skill.numberCount : boost);
                        this.triggerBattleUnit.AddAtk(boost);
                        break;
                    }
                    case BattleAction.jx:
                        target.AddAtk(-(int)(this.skill.GetValue() * target.ExecuteHp()));
                        break;
                    }
                }
            }
            else
            {
                // On a miss of the crit roll, the attack adds jl's value2 × speed, deals inner
                // damage, and raises the attacker's attack by the card's amount. It always zeroes
                // ji's duration, whatever the damage.
                bonus += (int)(this.GetSkill(BattleAction.jl).GetValue2() * this.triggerBattleUnit.GetUnit(false).spd);
                dealt = target.DrainHp(this.triggerBattleUnit, this.triggerBattleUnit.ExecuteHp() + bonus, DamageKind.inner, hitType, false);
                total += dealt;
                this.triggerBattleUnit.AddAtk(this.triggerBattleUnit.GetCard().amount);
                this.GetSkill(BattleAction.ji).duration = 0;
            }
            // These effects follow any damaging hit, crit or not; a hit that deals nothing also
            // zeroes ji's duration.
            if (dealt > 0)
            {
                switch (this.skill.effect)
                {
                case BattleAction.jo:
                {
                    // jo heals the lowest-HP ally by a share of the damage dealt; nothing happens
                    // if no ally is found.
                    BattleUnit ally = this.triggerBattleUnit.GetTeam().FindLowestHpAlly();
                    if (ally != null)
                    {
                        ally.GainHpByPoint((int)(dealt * this.skill.GetValue()), true, DamageKind.inner, false);
                    }
                    break;
                }
                case BattleAction.jt:
                    // jt lowers the target's attack by 30% of the card's durable, rounded: durable
                    // 20 takes 6.
                    target.AddAtk(-UnityEngine.Mathf.RoundToInt(this.triggerBattleUnit.GetCard().durable * 0.3f));
                    break;
                case BattleAction.jq:
                    if (this.skill.nu > UnityEngine.Random.Range(0, 100))
                    {
                        target.statuses.Get(StatusEffectType.Kind.fx).AddStacks(this.skill.numberCount);
                    }
                    break;
                case BattleAction.jk:
                case BattleAction.jv:
                    target.AddAtk(-(int)(this.skill.jw() * target.ExecuteHp()));
                    break;
                }
                AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 131), null);
                this.GenerateFloatingText(target, Localizer.Translate("", true, 180), 1.5f);
            }
            else
            {
                this.GetSkill(BattleAction.ji).duration = 0;
            }
        }
        return total;
    }

    protected override int ScoreTargets()
    {
        int total = 0;
        // The jj and jx rolls come before the effect switch. jj hits every living enemy; jx hits
        // the goal and puts fz on it for 1. In the loops, total keeps only the last enemy's
        // result.
        if (this.GetSkill(BattleAction.jj).value > UnityEngine.Random.Range(0, 100))
        {
            foreach (BattleUnit enemy in this.goalBattleUnit.GetTeam().units)
            {
                if (enemy.GetUnit(false) != null)
                {
                    total = this.AttackTarget(enemy);
                }
            }
            return total;
        }
        if (this.GetSkill(BattleAction.jx).value > UnityEngine.Random.Range(0, 100))
        {
            total = this.AttackTarget(this.goalBattleUnit);
            this.goalBattleUnit.statuses.Get(StatusEffectType.Kind.fz).HoldFor(1);
            return total;
        }
        switch (this.skill.effect)
        {
        case BattleAction.jp:
        {
            // jp alternates by turn. On even turns it shields each living ally by def × the main
            // skill's value2, then breaks to the single attack at the end. On odd turns it hits
            // every living enemy.
            if (this.triggerBattleUnit.controller.turnCount % 2 == 0)
            {
                foreach (BattleUnit ally in this.triggerBattleUnit.GetTeam().units)
                {
                    if (ally.GetUnit(false) != null)
                    {
                        ally.AddShield((int)(this.triggerBattleUnit.GetUnit(false).GetDef() * this.triggerBattleUnit.GetUnit(false).GetMainSkill().GetValue2()));
                    }
                }
            }
            else
            {
                foreach (BattleUnit enemy in this.goalBattleUnit.GetTeam().units)
                {
                    if (enemy.GetUnit(false) != null)
                    {
                        total = this.AttackTarget(enemy);
                    }
                }
                return total;
            }
            break;
        }
        case BattleAction.jv:
        {
            foreach (BattleUnit enemy in this.goalBattleUnit.GetTeam().units)
            {
                if (enemy.GetUnit(false) != null)
                {
                    total = this.AttackTarget(enemy);
                }
            }
            if (total > 0)
            {
                List<BattleUnit> allies = this.triggerBattleUnit.GetTeam().units;
                // jv shares the damage by integer division over the living allies: 90 damage among
                // 4 alive heals each 22.
                int share = total / this.triggerBattleUnit.GetTeam().aliveCount;
                foreach (BattleUnit ally in allies)
                {
                    if (ally.GetUnit(false) != null)
                    {
                        ally.GainHpByPoint(share, true, DamageKind.inner, false);
                    }
                }
            }
            return total;
        }
        case BattleAction.jt:
        {
            foreach (BattleUnit enemy in this.goalBattleUnit.GetTeam().units)
            {
                if (enemy.GetUnit(false) != null)
                {
                    total = this.AttackTarget(enemy);
                }
            }
            return total;
        }
        case BattleAction.ju:
        {
            total = this.AttackTarget(this.goalBattleUnit);
            this.goalBattleUnit = this.triggerBattleUnit.GetTeam().PickRandomOpponent();
            if (total > 0)
            {
                // ju's duration selects the buff: 0 speed, 1 defense, 2 attack, any other value
                // none. The share is total / alive × value2: 120 / 3 × 0.5 = 20. The next target
                // is picked before the buff.
                int mode = this.skill.duration;
                List<BattleUnit> allies = this.triggerBattleUnit.GetTeam().units;
                int share = (int)(total / (float)this.triggerBattleUnit.GetTeam().aliveCount * this.skill.GetValue2());
                foreach (BattleUnit ally in allies)
                {
                    if (ally.GetUnit(false) != null)
                    {
                        switch (mode)
                        {
                        case 0:
                            ally.AddSpd(share);
                            break;
                        case 1:
                            ally.AddDef(share);
                            break;
                        case 2:
                            ally.AddAtk(share);
                            break;
                        }
                    }
                }
            }
            return total;
        }
        case BattleAction.jy:
        {
            foreach (BattleUnit enemy in this.goalBattleUnit.GetTeam().units)
            {
                if (enemy.GetUnit(false) != null)
                {
                    total = this.AttackTarget(enemy);
                }
            }
            return total;
        }
        case BattleAction.jn:
        case BattleAction.jq:
        case BattleAction.jr:
        case BattleAction.js:
        {
            // These effects hit the goal, then pick a random opponent as the next goal.
            total = this.AttackTarget(this.goalBattleUnit);
            this.goalBattleUnit = this.triggerBattleUnit.GetTeam().PickRandomOpponent();
            return total;
        }
        }
        // Effects without their own case, and jp on even turns, hit the goal once.
        total = this.AttackTarget(this.goalBattleUnit);
        return total;
    }

    protected override void UpdateState()
    {
        this.Last();
    }

    protected override void ExecuteAction()
    {
        base.ExecuteAction();
        // statTotal is reset on every action. For jy it sums attack + defense + speed over living
        // units of both teams: units with 50/30/20 and 40/40/20 give 200.
        this.statTotal = 0;
        if (this.skill.type == ItemTier.im)
        {
            this.skill.duration = this.skill.time;
            this.triggerBattleUnit.animator.Jump(AnimationClip.skill, 1f, this.skill.name);
            BattleAction action = this.skill.effect;
            switch (action)
            {
            case BattleAction.jo:
            {
                BattleUnit first = this.triggerBattleUnit.GetTeam().FindHighestHpUnit();
                BattleUnit second = this.triggerBattleUnit.GetTeam().FindLowestHpAnyUnit();
                // jo keeps its duration unless the highest-HP unit is on the other team and the
                // lowest-HP unit is on this team; only then is it zeroed.
                if (first.GetTeam() == this.triggerBattleUnit.GetTeam() || second.GetTeam() != this.triggerBattleUnit.GetTeam())
                {
                    this.skill.duration = this.skill.time;
                }
                else
                {
                    this.skill.duration = 0;
                }
                break;
            }
            case BattleAction.jq:
                // jq without od lowers dodge by skill.value for the whole action; Finish adds the
                // same amount back.
                if (!this.skill.od)
                {
                    this.triggerBattleUnit.GetUnit(false).AddDodge(-this.skill.value);
                }
                break;
            case BattleAction.jy:
                foreach (BattleUnit ally in this.triggerBattleUnit.GetTeam().units)
                {
                    BattleUnit2 stats = ally.GetUnit(false);
                    if (stats != null)
                    {
                        this.statTotal += stats.GetAtk() + stats.GetDef() + stats.GetSpd();
                    }
                }
                foreach (BattleUnit enemy in this.goalBattleUnit.GetTeam().units)
                {
                    BattleUnit2 stats = enemy.GetUnit(false);
                    if (stats != null)
                    {
                        this.statTotal += stats.GetAtk() + stats.GetDef() + stats.GetSpd();
                    }
                }
                break;
            }
        }
    }

    protected override void Finish()
    {
        base.Finish();
        BattleAction action = this.skill.effect;
        if (action == BattleAction.jq && !this.skill.od)
        {
            this.triggerBattleUnit.GetUnit(false).AddDodge(this.skill.value);
        }
    }

    /// <summary>
    /// Filled in ExecuteAction and read in AttackTarget for jy; it holds a value only during the
    /// action that filled it.
    /// </summary>
    private int statTotal;
}
