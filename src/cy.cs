public class cy : UnitBehavior
{
    public cy(BattleUnit a) : base(a)
    {
    }

    protected override void UpdateState()
    {
        this.je();
    }

    protected override int ScoreTargets()
    {
        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 221), null);
        int result = this.goalBattleUnit.DrainHp(this.triggerBattleUnit, this.triggerBattleUnit.po().gl + GameSession.Single().MarketMultiple() * 10, DamageKind.real, ValueType.ey, false);
        this.goalBattleUnit.rv.fw(StatusEffectType.a.ga).fo(this.triggerBattleUnit.po().gk);
        return result;
    }

    protected override void jd()
    {
        if (this.iy())
        {
            return;
        }
        BattleAction action = this.skill.effect;
        if (action == BattleAction.ll)
        {
            if (this.skill.val > 0)
            {
                UnityEngine.Object.Destroy(this.ic.gameObject);
                this.skill.val--;
                this.goalBattleUnit = this.triggerBattleUnit.GetTeam().PickRandomOpponent();
                this.jg(Localizer.Translate("", true, 438), UnityEngine.Color.clear);
                return;
            }
        }
        base.jd();
    }

    protected override void ExecuteAction()
    {
        this.jg(Localizer.Translate("", true, 315), UnityEngine.Color.clear);
        if (this.skill.type == ItemTier.@is)
        {
            this.skill.val = this.skill.numberCount;
            this.triggerBattleUnit.animator.Jump(AnimationClip.skill, 1f, this.skill.name);
        }
    }
}
