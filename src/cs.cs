public class cs : UnitBehavior
{
    public cs(BattleUnit a) : base(a)
    {
    }

    protected override void ir()
    {
        this.jg(Localizer.Translate("", true, 309), new UnityEngine.Color(0.003921569f, 0.6627451f, 0.2901961f, 1f));
    }

    protected override int jb()
    {
        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 408), null);
        this.hz.rv.fw(StatusEffectType.a.fh).fo(this.hx.po().gk);
        this.hz.qn(this.hx, 0, DamageKind.ff, ValueType.ey, false);
        return 0;
    }

    protected override void @is()
    {
        this.je();
    }
}
