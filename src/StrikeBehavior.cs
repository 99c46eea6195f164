public class StrikeBehavior : UnitBehavior
{
    public StrikeBehavior(BattleUnit unit) : base(unit)
    {
    }

    protected override void ExecuteAction()
    {
        this.SendColoredEffect(Localizer.Translate("", true, 309), new UnityEngine.Color(0.003921569f, 0.6627451f, 0.2901961f, 1f));
    }

    protected override int ScoreTargets()
    {
        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 408), null);
        this.goalBattleUnit.statuses.Get(StatusEffectType.Kind.fh).AddStacks(this.triggerBattleUnit.GetCard().amount);
        this.goalBattleUnit.DrainHp(this.triggerBattleUnit, 0, DamageKind.ff, ValueType.ey, false);
        return 0;
    }

    protected override void UpdateState()
    {
        this.Land();
    }
}
