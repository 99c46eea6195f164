public class cy : UnitBehavior
{
    public cy(BattleUnit a) : base(a)
    {
    }

    protected override void @is()
    {
        this.je();
    }

    protected override int jb()
    {
        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 221), null);
        int result = this.hz.qn(this.hx, this.hx.po().gl + GameSession.Single().MarketMultiple() * 10, DamageKind.fe, ValueType.ey, false);
        this.hz.rv.fw(StatusEffectType.a.ga).fo(this.hx.po().gk);
        return result;
    }

    protected override void jd()
    {
        if (this.iy())
        {
            return;
        }
        BattleAction action = this.id.gs;
        if (action == BattleAction.ll)
        {
            if (this.id.oa > 0)
            {
                UnityEngine.Object.Destroy(this.ic.gameObject);
                this.id.oa--;
                this.hz = this.hx.ps().oa();
                this.jg(Localizer.Translate("", true, 438), UnityEngine.Color.clear);
                return;
            }
        }
        base.jd();
    }

    protected override void ir()
    {
        this.jg(Localizer.Translate("", true, 315), UnityEngine.Color.clear);
        if (this.id.of == ItemTier.@is)
        {
            this.id.oa = this.id.gk;
            this.hx.rq.Jump(AnimationClip.um, 1f, this.id.name);
        }
    }
}
