public class SpellBehavior : UnitBehavior
{
    public SpellBehavior(BattleUnit unit) : base(unit)
    {
    }

    protected override void UpdateState()
    {
        this.Land();
    }

    protected override int ScoreTargets()
    {
        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 221), null);
        int result = this.goalBattleUnit.DrainHp(this.triggerBattleUnit, this.triggerBattleUnit.GetCard().gl + GameSession.Single().MarketMultiple() * 10, DamageKind.real, ValueType.ey, false);
        this.goalBattleUnit.statuses.Get(StatusEffectType.Kind.ga).AddStacks(this.triggerBattleUnit.GetCard().amount);
        return result;
    }

    protected override void AfterLanding()
    {
        if (this.EndIfTargetGone())
        {
            return;
        }
        BattleAction action = this.skill.effect;
        if (action == BattleAction.ll)
        {
            if (this.skill.val > 0)
            {
                UnityEngine.Object.Destroy(this.flyingEffect.gameObject);
                this.skill.val--;
                this.goalBattleUnit = this.triggerBattleUnit.GetTeam().PickRandomOpponent();
                this.SendColoredEffect(Localizer.Translate("", true, 438), UnityEngine.Color.clear);
                return;
            }
        }
        base.AfterLanding();
    }

    protected override void ExecuteAction()
    {
        this.SendColoredEffect(Localizer.Translate("", true, 315), UnityEngine.Color.clear);
        if (this.skill.type == ItemTier.@is)
        {
            this.skill.val = this.skill.numberCount;
            this.triggerBattleUnit.animator.Jump(AnimationClip.skill, 1f, this.skill.name);
        }
    }
}
