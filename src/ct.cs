public class ct : UnitBehavior
{
    public ct(BattleUnit a) : base(a)
    {
    }

    protected override void ir()
    {
        if (this.id.of == ItemTier.ir)
        {
            this.id.nz = this.id.gg;
            this.hx.rq.Jump(AnimationClip.um, 1f, this.id.name);
        }
        this.jh(Localizer.Translate("", true, 428));
    }

    private int StrikeTarget(BattleUnit target, float multiplier = 1f)
    {
        int result = 0;
        if (target.qg(false) != null)
        {
            result = target.qn(this.hx, (int)((float)this.hx.qg(false).ls() * multiplier), DamageKind.fc, ValueType.ey, false);
            if (result > 0)
            {
                AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 140), null);
            }
        }
        return result;
    }

    protected override int jb()
    {
        int result = 0;
        BattleAction action = this.id.gs;
        if (action != BattleAction.lj)
        {
            if (action != BattleAction.lk)
            {
                result = this.StrikeTarget(this.hz, 1f);
            }
            else
            {
                float scale = 1f - this.id.jx();
                result = this.StrikeTarget(this.hz, (scale < this.id.jv()) ? this.id.jv() : scale);
            }
        }
        else
        {
            if (this.hz.rr.qs <= 1)
            {
                result = this.StrikeTarget(this.hz, 1f - this.id.jx());
                this.id.nz = 0;
            }
            else if (this.id.nz > 0)
            {
                this.ij = this.@if / 2;
                result = this.StrikeTarget(this.hz, 1f - this.id.jx());
                this.hz = this.hz.rr.nl(this.hz);
                this.id.nz--;
                this.id.ob += this.id.gi;
            }
        }
        return result;
    }

    protected override void jd()
    {
        if (this.iy())
        {
            return;
        }
        BattleAction action = this.id.gs;
        if (action != BattleAction.lj)
        {
            if (action == BattleAction.lk)
            {
                if (this.hx.po().gu > 0)
                {
                    UnityEngine.Object.Destroy(this.ic.gameObject);
                    this.hx.po().gu--;
                    this.id.ob += this.id.gi;
                    this.hz = this.hx.ps().oa();
                    this.jh(Localizer.Translate("", true, 349));
                    return;
                }
                this.hx.adk.zu(this.hx.adj, this.hx.po());
                if (this.hx.ps().qh != null)
                {
                    this.hx.ps().qh.ou(this.hx.po());
                }
                base.jd();
                return;
            }
        }
        else
        {
            if (this.id.nz == 0)
            {
                base.jd();
            }
            return;
        }
        base.jd();
    }

    protected override void @is()
    {
        this.je();
    }
}
