public class cs : UnitBehavior
{
    public cs(BattleUnit a) : base(a)
    {
    }

    protected override void ExecuteAction()
    {
        this.jg(Localizer.Translate("", true, 309), new UnityEngine.Color(0.003921569f, 0.6627451f, 0.2901961f, 1f));
    }

    protected override int ScoreTargets()
    {
        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 408), null);
        this.goalBattleUnit.rv.fw(StatusEffectType.a.fh).fo(this.triggerBattleUnit.po().gk);
        this.goalBattleUnit.DrainHp(this.triggerBattleUnit, 0, DamageKind.ff, ValueType.ey, false);
        return 0;
    }

    protected override void UpdateState()
    {
        this.je();
    }
}
