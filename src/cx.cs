public class cx : UnitBehavior
{
    public cx(BattleUnit a) : base(a)
    {
    }

    protected override void @is()
    {
        this.je();
    }

    private int StrikeTarget(BattleUnit target, float multiplier = 1f)
    {
        int result = 0;
        if (target.qg(false) != null)
        {
            multiplier = this.hx.po().gi;
            int bonus = (int)((float)UnityEngine.Mathf.Abs(target.pf() - this.hx.pf()) * this.iu(BattleAction.kx).ju()) + (int)((float)UnityEngine.Mathf.Abs(target.qg(false).ls() - this.hx.pp()) * this.iu(BattleAction.la).ju());
            result = target.qn(this.hx, (int)((float)(this.hx.pp() + bonus) * multiplier * (1f + this.iu(BattleAction.kz).jx())), DamageKind.fc, ValueType.ey, false);
            if (result > 0)
            {
                AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 135), null);
                switch (this.id.gs)
                {
                case BattleAction.kw:
                    target.rv.fw(StatusEffectType.a.fh).fo(this.id.nv);
                    break;
                case BattleAction.kx:
                    target.rv.fw(StatusEffectType.a.gc).fo(this.id.gk);
                    break;
                case BattleAction.ky:
                    target.rv.fw(StatusEffectType.a.fx).fo(this.id.gk);
                    target.rv.fw(StatusEffectType.a.ga).fo(this.id.gk);
                    break;
                case BattleAction.kz:
                    this.id.nz = 0;
                    break;
                }
            }
        }
        return result;
    }

    protected override int jb()
    {
        return this.StrikeTarget(this.hz, 1f);
    }

    protected override void ir()
    {
        if (this.id.of == ItemTier.Nu)
        {
            this.hx.rq.Jump(AnimationClip.um, 1f, this.id.name);
            this.id.oa = this.id.gk;
            this.id.nz = this.id.gg;
        }
        this.jh(Localizer.Translate("", true, 240));
        if (this.id.gs == BattleAction.kz || this.id.gs == BattleAction.kw)
        {
            this.hx.qg(false).mc(-this.id.gh);
        }
        this.hx.qg(false).mc(-this.hx.po().gh);
    }

    protected override void jd()
    {
        if (this.iy())
        {
            this.hx.qg(false).mc(this.hx.po().gh + (this.id.gs == BattleAction.kw || this.id.gs == BattleAction.kz ? this.id.gh : 0));
            return;
        }
        switch (this.id.gs)
        {
        case BattleAction.kw:
            if (this.id.oa > 0)
            {
                UnityEngine.Object.Destroy(this.ic.gameObject);
                this.id.oa--;
                this.id.ob += this.id.gi;
                this.hz = this.hx.ps().oa();
                this.jh(Localizer.Translate("", true, 28));
                return;
            }
            this.hx.qg(false).mc(this.id.gh);
            this.hx.qg(false).mc(this.hx.po().gh);
            break;
        case BattleAction.kz:
            if (this.id.nz > 0)
            {
                UnityEngine.Object.Destroy(this.ic.gameObject);
                this.id.nz--;
                this.id.ob += this.id.gi;
                this.jh(Localizer.Translate("", true, 328));
                return;
            }
            this.hx.qg(false).mc(this.id.gh);
            this.hx.qg(false).mc(this.hx.po().gh);
            break;
        case BattleAction.la:
            if (this.id.nz > 0)
            {
                UnityEngine.Object.Destroy(this.ic.gameObject);
                this.id.nz--;
                this.id.ob += this.id.gi;
                this.hz = this.hx.ps().oa();
                this.jh(Localizer.Translate("", true, 57));
                return;
            }
            this.hx.qg(false).mc(this.hx.po().gh);
            break;
        default:
            this.hx.qg(false).mc(this.hx.po().gh);
            break;
        }
        base.jd();
    }
}
