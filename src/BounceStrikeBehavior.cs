/// <summary>
/// Fires a projectile that hits with the attacker's attack scaled by a multiplier, and for two
/// skill effects keeps the strike going. ExecuteAction arms the skill's duration for tier ir and
/// sends the first effect. ScoreTargets deals the damage on each landing and, for lj, picks the
/// next target. AfterLanding then either sends a new effect, stays running, or ends through
/// base.AfterLanding. Two shared counters limit how many hits follow: the skill's duration for lj
/// and the card's durable for lk.
/// </summary>
public class BounceStrikeBehavior : UnitBehavior
{
    public BounceStrikeBehavior(BattleUnit unit) : base(unit)
    {
    }

    protected override void ExecuteAction()
    {
        // For tier ir, duration is reset to skill.time; it is the number of extra hits that
        // ScoreTargets counts down for lj.
        if (this.skill.type == ItemTier.ir)
        {
            this.skill.duration = this.skill.time;
            this.triggerBattleUnit.animator.Jump(AnimationClip.skill, 1f, this.skill.name);
        }
        this.SendEffect(Localizer.Translate("", true, 428));
    }

    /// <summary>
    /// Returns 0 if the target has no unit. Otherwise the damage is the attacker's attack times the
    /// multiplier, truncated: attack 150 at 0.8 gives 120. The result is whatever DrainHp returns,
    /// and the message plays only when it is positive.
    /// </summary>
    private int StrikeTarget(BattleUnit target, float multiplier = 1f)
    {
        int result = 0;
        if (target.GetUnit(false) != null)
        {
            result = target.DrainHp(this.triggerBattleUnit, (int)(this.triggerBattleUnit.GetUnit(false).GetAtk() * multiplier), DamageKind.inner, ValueType.ey, false);
            if (result > 0)
            {
                AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 140), null);
            }
        }
        return result;
    }

    protected override int ScoreTargets()
    {
        int result = 0;
        BattleAction action = this.skill.effect;
        if (action != BattleAction.lj)
        {
            if (action != BattleAction.lk)
            {
                result = this.StrikeTarget(this.goalBattleUnit, 1f);
            }
            else
            {
                // For lk the multiplier is 1 - jx(), raised to GetValue2() if lower: jx 0.7 gives
                // 0.3, and a GetValue2 of 0.5 lifts it to 0.5.
                float scale = 1f - this.skill.jx();
                result = this.StrikeTarget(this.goalBattleUnit, (scale < this.skill.GetValue2()) ? this.skill.GetValue2() : scale);
            }
        }
        else
        {
            // If one unit or none is left alive, this is the last hit, and zeroing duration lets
            // AfterLanding finish. With several alive and duration already 0, nothing is struck
            // and the result stays 0.
            if (this.goalBattleUnit.team.aliveCount <= 1)
            {
                result = this.StrikeTarget(this.goalBattleUnit, 1f - this.skill.jx());
                this.skill.duration = 0;
            }
            else if (this.skill.duration > 0)
            {
                this.currentFlightTime = this.flightTime / 2;
                result = this.StrikeTarget(this.goalBattleUnit, 1f - this.skill.jx());
                // The next target is another unit of the struck target's own team. Each hit spends
                // one duration and raises ob by gi.
                this.goalBattleUnit = this.goalBattleUnit.team.PickRandomAllyExcept(this.goalBattleUnit);
                this.skill.duration--;
                this.skill.ob += this.skill.gi;
            }
        }
        return result;
    }

    protected override void AfterLanding()
    {
        if (this.EndIfTargetGone())
        {
            return;
        }
        BattleAction action = this.skill.effect;
        if (action != BattleAction.lj)
        {
            if (action == BattleAction.lk)
            {
                // For lk, each remaining point of card durability buys another hit on a random
                // opponent: the old effect object is destroyed, and the method returns before
                // finishing. Once durability is 0, the card is used through the controller, taken
                // off the AI's lists, and the behavior finishes.
                if (this.triggerBattleUnit.GetCard().durable > 0)
                {
                    UnityEngine.Object.Destroy(this.flyingEffect.gameObject);
                    this.triggerBattleUnit.GetCard().durable--;
                    this.skill.ob += this.skill.gi;
                    this.goalBattleUnit = this.triggerBattleUnit.GetTeam().PickRandomOpponent();
                    this.SendEffect(Localizer.Translate("", true, 349));
                    return;
                }
                this.triggerBattleUnit.controller.UseCard(this.triggerBattleUnit.isPlayer, this.triggerBattleUnit.GetCard());
                if (this.triggerBattleUnit.GetTeam().ai != null)
                {
                    this.triggerBattleUnit.GetTeam().ai.RemoveFromAllLists(this.triggerBattleUnit.GetCard());
                }
                base.AfterLanding();
                return;
            }
        }
        else
        {
            // For lj, the behavior finishes only once duration has reached 0; otherwise it returns
            // without calling base.AfterLanding.
            if (this.skill.duration == 0)
            {
                base.AfterLanding();
            }
            return;
        }
        // Effects other than lj and lk finish on the first landing.
        base.AfterLanding();
    }

    protected override void UpdateState()
    {
        this.Land();
    }
}
