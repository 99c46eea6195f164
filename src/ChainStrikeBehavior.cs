/// <summary>
/// Fires a projectile whose damage starts from the attacker's ExecuteHp. Bonuses come from the
/// speed gap and attack gap to the target, scaled by the card's targetRate and a kz skill factor. A
/// hit that deals damage also adds status stacks by effect. ExecuteAction arms the counters and
/// lowers the attacker's dodge by the card's chance, plus skill.value for kz and kw. That reduction
/// lasts across every repeated hit; each path in AfterLanding that ends the chain adds the same
/// amount back before finishing. Paths that send another effect return without restoring it.
/// </summary>
public class ChainStrikeBehavior : UnitBehavior
{
    public ChainStrikeBehavior(BattleUnit unit) : base(unit)
    {
    }

    protected override void UpdateState()
    {
        this.Land();
    }

    /// <summary>
    /// The multiplier argument is replaced by the card's targetRate before it is used.
    /// </summary>
    private int StrikeTarget(BattleUnit target, float multiplier = 1f)
    {
        int result = 0;
        if (target.GetUnit(false) != null)
        {
            multiplier = this.triggerBattleUnit.GetCard().targetRate;
            // The bonus is |target speed - attacker speed| × kx value plus |target attack -
            // attacker ExecuteHp| × la value, each part truncated. Speeds 30 and 20 with kx value
            // 2 give 20; attack 100 against ExecuteHp 80 with la value 0.5 gives 10; the bonus is
            // 30.
            int bonus = (int)(UnityEngine.Mathf.Abs(target.GetSpd() - this.triggerBattleUnit.GetSpd()) * this.GetSkill(BattleAction.kx).GetValue()) + (int)(UnityEngine.Mathf.Abs(target.GetUnit(false).GetAtk() - this.triggerBattleUnit.ExecuteHp()) * this.GetSkill(BattleAction.la).GetValue());
            // Damage = (ExecuteHp + bonus) × targetRate × (1 + kz jx()). With the numbers above, a
            // rate of 1 and jx 0.2, this is (80 + 30) × 1.2 = 132.
            result = target.DrainHp(this.triggerBattleUnit, (int)((this.triggerBattleUnit.ExecuteHp() + bonus) * multiplier * (1f + this.GetSkill(BattleAction.kz).jx())), DamageKind.inner, ValueType.ey, false);
            if (result > 0)
            {
                AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 135), null);
                // For kz, a damaging hit zeroes duration, so the next AfterLanding ends the chain
                // instead of repeating.
                switch (this.skill.effect)
                {
                case BattleAction.kw:
                    target.statuses.Get(StatusEffectType.Kind.fh).AddStacks(this.skill.nv);
                    break;
                case BattleAction.kx:
                    target.statuses.Get(StatusEffectType.Kind.gc).AddStacks(this.skill.numberCount);
                    break;
                case BattleAction.ky:
                    target.statuses.Get(StatusEffectType.Kind.fx).AddStacks(this.skill.numberCount);
                    target.statuses.Get(StatusEffectType.Kind.ga).AddStacks(this.skill.numberCount);
                    break;
                case BattleAction.kz:
                    this.skill.duration = 0;
                    break;
                }
            }
        }
        return result;
    }

    protected override int ScoreTargets()
    {
        return this.StrikeTarget(this.goalBattleUnit, 1f);
    }

    protected override void ExecuteAction()
    {
        // For tier Nu, val counts the remaining kw hits and duration counts the remaining kz and
        // la hits.
        if (this.skill.type == ItemTier.Nu)
        {
            this.triggerBattleUnit.animator.Jump(AnimationClip.skill, 1f, this.skill.name);
            this.skill.val = this.skill.numberCount;
            this.skill.duration = this.skill.time;
        }
        this.SendEffect(Localizer.Translate("", true, 240));
        if (this.skill.effect == BattleAction.kz || this.skill.effect == BattleAction.kw)
        {
            this.triggerBattleUnit.GetUnit(false).AddDodge(-this.skill.value);
        }
        this.triggerBattleUnit.GetUnit(false).AddDodge(-this.triggerBattleUnit.GetCard().chance);
    }

    protected override void AfterLanding()
    {
        if (this.EndIfTargetGone())
        {
            // The target is gone, so both dodge reductions from ExecuteAction are restored here,
            // because the method returns before the effect switch.
            this.triggerBattleUnit.GetUnit(false).AddDodge(this.triggerBattleUnit.GetCard().chance + (this.skill.effect == BattleAction.kw || this.skill.effect == BattleAction.kz ? this.skill.value : 0));
            return;
        }
        switch (this.skill.effect)
        {
        case BattleAction.kw:
            // kw hits a random opponent again while val is above 0, destroying the spent effect
            // and raising ob by gi each time.
            if (this.skill.val > 0)
            {
                UnityEngine.Object.Destroy(this.flyingEffect.gameObject);
                this.skill.val--;
                this.skill.ob += this.skill.gi;
                this.goalBattleUnit = this.triggerBattleUnit.GetTeam().PickRandomOpponent();
                this.SendEffect(Localizer.Translate("", true, 28));
                return;
            }
            this.triggerBattleUnit.GetUnit(false).AddDodge(this.skill.value);
            this.triggerBattleUnit.GetUnit(false).AddDodge(this.triggerBattleUnit.GetCard().chance);
            break;
        case BattleAction.kz:
            // kz repeats without choosing a new target while duration is above 0. A damaging hit
            // in StrikeTarget cuts this short by zeroing duration.
            if (this.skill.duration > 0)
            {
                UnityEngine.Object.Destroy(this.flyingEffect.gameObject);
                this.skill.duration--;
                this.skill.ob += this.skill.gi;
                this.SendEffect(Localizer.Translate("", true, 328));
                return;
            }
            this.triggerBattleUnit.GetUnit(false).AddDodge(this.skill.value);
            this.triggerBattleUnit.GetUnit(false).AddDodge(this.triggerBattleUnit.GetCard().chance);
            break;
        case BattleAction.la:
            // la moves to a random opponent like kw, but counts with duration. Only the card
            // chance is restored at its end, because ExecuteAction took no skill.value for la.
            if (this.skill.duration > 0)
            {
                UnityEngine.Object.Destroy(this.flyingEffect.gameObject);
                this.skill.duration--;
                this.skill.ob += this.skill.gi;
                this.goalBattleUnit = this.triggerBattleUnit.GetTeam().PickRandomOpponent();
                this.SendEffect(Localizer.Translate("", true, 57));
                return;
            }
            this.triggerBattleUnit.GetUnit(false).AddDodge(this.triggerBattleUnit.GetCard().chance);
            break;
        default:
            this.triggerBattleUnit.GetUnit(false).AddDodge(this.triggerBattleUnit.GetCard().chance);
            break;
        }
        // Reached only after the dodge for this effect has been restored.
        base.AfterLanding();
    }
}
