public class cr : UnitBehavior
{
    public cr(BattleUnit a) : base(a)
    {
    }

    protected override void ja()
    {
        base.ja();
        if (this.id.gs == BattleAction.lg)
        {
            this.hx.qg(false).mc(this.id.gh);
        }
    }

    protected override void @is()
    {
        this.iz();
    }

    protected override void ir()
    {
        base.ir();
        if (this.id.of == ItemTier.@in)
        {
            this.id.nz = this.id.gg;
            this.hx.rq.Jump(AnimationClip.um, 1f, this.id.name);
        }
        BattleAction action = this.id.gs;
        switch (action)
        {
        case BattleAction.lh:
            this.id.nz = this.hz.rv.fw(StatusEffectType.a.ga).fk() / this.id.nv;
            this.id.oa = 1;
            break;
        case BattleAction.lg:
            this.hx.qg(false).mc(-this.id.gh);
            break;
        case BattleAction.li:
            float ratio = (float)this.hx.po().gu / (float)(this.hx.po().gu + 500) * this.id.ju();
            int hpCost = 0;
            if (this.hx.qg(false).hp > this.hx.qg(false).maxHp / 2)
            {
                this.sacrificeDamage = (int)(this.hx.qg(false).maxHp / 2 * ratio);
                hpCost = this.hx.qg(false).maxHp / 2 - 1;
            }
            else
            {
                this.sacrificeDamage = (int)(this.hx.qg(false).hp * ratio);
                hpCost = this.hx.qg(false).hp - 1;
            }
            if (this.hx.qg(false).hp > 1)
            {
                this.hx.qc(-hpCost, false);
            }
            break;
        }
        this.counter = 0;
    }

    protected override int jb()
    {
        int total = 0;
        DamageKind damageKind = DamageKind.fc;
        foreach (BattleUnit target in this.hz.ps().qp)
        {
            if (target.qg(false) != null)
            {
                int bonus = 0;
                BattleAction action = this.id.gs;
                switch (action)
                {
                case BattleAction.lc:
                    bonus = this.id.gk;
                    break;
                case BattleAction.le:
                    bonus = (int)((float)target.qg(false).hp * this.id.ju());
                    break;
                case BattleAction.lb:
                    bonus = (int)((float)target.qg(false).spd * this.id.ju());
                    break;
                case BattleAction.lf:
                {
                    int aliveCount = 0;
                    foreach (BattleUnit ally in this.hx.ps().qp)
                    {
                        if (ally.qg(false) != null)
                        {
                            aliveCount++;
                        }
                    }
                    foreach (BattleUnit enemy in this.hz.ps().qp)
                    {
                        if (enemy.qg(false) != null)
                        {
                            aliveCount++;
                        }
                    }
                    bonus = (int)((float)this.hx.pp() * (float)aliveCount * this.id.ju());
                    break;
                }
                case BattleAction.li:
                {
                    bonus = this.sacrificeDamage;
                    target.qn(this.hx, (int)((float)this.hx.pp() * ((target == this.hz) ? this.hx.po().gi : this.hx.po().gj) + (float)bonus), DamageKind.fe, ValueType.ez, true);
                    AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 443), null);
                    this.ji(target, Localizer.Translate("", true, 90), 1.5f);
                    continue;
                }
                }
                int dealt = target.qn(this.hx, (int)((float)this.hx.pp() * ((target == this.hz) ? this.hx.po().gi : this.hx.po().gj) + (float)bonus), damageKind, ValueType.ex, false);
                total += dealt;
                if (dealt > 0)
                {
                    AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 41), null);
                    this.ji(target, Localizer.Translate("", true, 492), 1.5f);
                    target.rv.fw(StatusEffectType.a.fx).fo(this.iu(BattleAction.ld).gk);
                    target.px(-this.iu(BattleAction.le).gk, true);
                    action = this.id.gs;
                    switch (action)
                    {
                    case BattleAction.lf:
                        target.rv.fw(StatusEffectType.a.gc).fo(this.id.gk);
                        break;
                    case BattleAction.lh:
                        if (this.id.oa > 0)
                        {
                            target.rv.fw(StatusEffectType.a.ga).fo(this.id.gk);
                        }
                        break;
                    case BattleAction.mw:
                        this.hx.qd((int)((float)dealt * this.id.jv()), true, DamageKind.fc, false);
                        break;
                    }
                }
            }
        }
        if (this.id.gs == BattleAction.li)
        {
            this.hx.ps().oi(this.hx.po(), 1f, 0);
            this.hx.pn(null);
        }
        this.iu(BattleAction.lh).oa = 0;
        return total;
    }

    private int sacrificeDamage;

    private int counter;
}
