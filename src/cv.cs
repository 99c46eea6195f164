using System.Collections.Generic;

public class cv : UnitBehavior
{
    public cv(BattleUnit a) : base(a)
    {
    }

    private int AttackTarget(BattleUnit target)
    {
        int total = 0;
        int bonus = 0;
        ValueType hitType = ValueType.ex;
        if (target.qg(false) != null)
        {
            switch (this.id.gs)
            {
            case BattleAction.jm:
                bonus = (int)((float)target.qg(false).ls() * this.id.ju());
                break;
            case BattleAction.jp:
                bonus = (int)((float)this.hx.pp() * this.id.ju());
                break;
            case BattleAction.jv:
                bonus = (int)((float)this.hx.pp() * this.id.ju());
                break;
            case BattleAction.jr:
                bonus = (int)((float)this.hx.pp() * (float)UnityEngine.Random.Range(-this.id.gj, this.id.gi) / 100f);
                break;
            case BattleAction.jt:
                hitType = (this.id.gh > UnityEngine.Random.Range(0, 100)) ? ValueType.ez : hitType;
                bonus = (int)(this.hx.pp() * ((this.hx.po().gu > 80) ? 80 : this.hx.po().gu) * this.id.ju());
                break;
            case BattleAction.jw:
                hitType = (this.hx.qg(false).lz() < UnityEngine.Random.Range(0.3f, 1f)) ? ValueType.ez : hitType;
                bonus = (int)((float)(this.hx.pp() + this.hx.qg(false).lr() + this.hx.qg(false).lt()) * this.id.ju() * (1f - this.hx.qg(false).lz()));
                break;
            case BattleAction.ju:
                bonus = -(int)((float)this.hx.pp() * this.id.ju());
                break;
            case BattleAction.jy:
                hitType = ValueType.ez;
                bonus = (int)((float)this.statTotal * this.id.ju());
                break;
            case BattleAction.jq:
                if (this.id.od)
                {
                    bonus = (int)(this.hx.pp() * target.rv.fw(StatusEffectType.a.fx).fk() * this.id.ju());
                }
                break;
            }
            int dealt = 0;
            if (this.hx.pq() > UnityEngine.Random.Range(0, 100))
            {
                dealt = target.qn(this.hx, (this.hx.pp() + bonus) * 2, DamageKind.fd, hitType, false);
                total += dealt;
                if (this.id.gs == BattleAction.js)
                {
                    this.id.oa++;
                    if (this.id.oa >= this.id.gk)
                    {
                        this.id.nz = 0;
                    }
                }
                if (dealt > 0)
                {
                    switch (this.id.gs)
                    {
                    case BattleAction.jl:
                        this.hx.qd((int)(this.id.ju() * (float)(this.hx.qg(false).maxHp - this.hx.qg(false).hp)), true, DamageKind.fc, false);
                        break;
                    case BattleAction.jn:
                        if (this.id.nu > UnityEngine.Random.Range(0, 100))
                        {
                            target.rv.fw(StatusEffectType.a.fy).fq(1);
                        }
                        break;
                    case BattleAction.jj:
                    {
                        int boost = (int)((float)this.hx.qg(false).atk * this.id.ju());
                        boost = ((boost < this.id.gk) ? this.id.gk : boost);
                        this.hx.pv(boost);
                        break;
                    }
                    case BattleAction.jx:
                        target.pv(-(int)(this.id.ju() * (float)target.pp()));
                        break;
                    }
                }
            }
            else
            {
                bonus += (int)(this.iu(BattleAction.jl).jv() * this.hx.qg(false).spd);
                dealt = target.qn(this.hx, this.hx.pp() + bonus, DamageKind.fc, hitType, false);
                total += dealt;
                this.hx.pv(this.hx.po().gk);
                this.iu(BattleAction.ji).nz = 0;
            }
            if (dealt > 0)
            {
                switch (this.id.gs)
                {
                case BattleAction.jo:
                {
                    BattleUnit ally = this.hx.ps().nn();
                    if (ally != null)
                    {
                        ally.qd((int)((float)dealt * this.id.ju()), true, DamageKind.fc, false);
                    }
                    break;
                }
                case BattleAction.jt:
                    target.pv(-UnityEngine.Mathf.RoundToInt((float)this.hx.po().gu * 0.3f));
                    break;
                case BattleAction.jq:
                    if (this.id.nu > UnityEngine.Random.Range(0, 100))
                    {
                        target.rv.fw(StatusEffectType.a.fx).fo(this.id.gk);
                    }
                    break;
                case BattleAction.jk:
                case BattleAction.jv:
                    target.pv(-(int)(this.id.jw() * (float)target.pp()));
                    break;
                }
                AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 131), null);
                this.ji(target, Localizer.Translate("", true, 180), 1.5f);
            }
            else
            {
                this.iu(BattleAction.ji).nz = 0;
            }
        }
        return total;
    }

    protected override int jb()
    {
        int total = 0;
        if (this.iu(BattleAction.jj).gh > UnityEngine.Random.Range(0, 100))
        {
            foreach (BattleUnit enemy in this.hz.ps().qp)
            {
                if (enemy.qg(false) != null)
                {
                    total = this.AttackTarget(enemy);
                }
            }
            return total;
        }
        if (this.iu(BattleAction.jx).gh > UnityEngine.Random.Range(0, 100))
        {
            total = this.AttackTarget(this.hz);
            this.hz.rv.fw(StatusEffectType.a.fz).fq(1);
            return total;
        }
        switch (this.id.gs)
        {
        case BattleAction.jp:
        {
            if (this.hx.adk.gm % 2 == 0)
            {
                foreach (BattleUnit ally in this.hx.ps().qp)
                {
                    if (ally.qg(false) != null)
                    {
                        ally.pz((int)((float)this.hx.qg(false).lr() * this.hx.qg(false).lp().jv()));
                    }
                }
            }
            else
            {
                foreach (BattleUnit enemy in this.hz.ps().qp)
                {
                    if (enemy.qg(false) != null)
                    {
                        total = this.AttackTarget(enemy);
                    }
                }
                return total;
            }
            break;
        }
        case BattleAction.jv:
        {
            foreach (BattleUnit enemy in this.hz.ps().qp)
            {
                if (enemy.qg(false) != null)
                {
                    total = this.AttackTarget(enemy);
                }
            }
            if (total > 0)
            {
                List<BattleUnit> allies = this.hx.ps().qp;
                int share = total / this.hx.ps().qs;
                foreach (BattleUnit ally in allies)
                {
                    if (ally.qg(false) != null)
                    {
                        ally.qd(share, true, DamageKind.fc, false);
                    }
                }
            }
            return total;
        }
        case BattleAction.jt:
        {
            foreach (BattleUnit enemy in this.hz.ps().qp)
            {
                if (enemy.qg(false) != null)
                {
                    total = this.AttackTarget(enemy);
                }
            }
            return total;
        }
        case BattleAction.ju:
        {
            total = this.AttackTarget(this.hz);
            this.hz = this.hx.ps().oa();
            if (total > 0)
            {
                int mode = this.id.nz;
                List<BattleUnit> allies = this.hx.ps().qp;
                int share = (int)((float)total / (float)this.hx.ps().qs * this.id.jv());
                foreach (BattleUnit ally in allies)
                {
                    if (ally.qg(false) != null)
                    {
                        switch (mode)
                        {
                        case 0:
                            ally.qe(share);
                            break;
                        case 1:
                            ally.qa(share);
                            break;
                        case 2:
                            ally.pv(share);
                            break;
                        }
                    }
                }
            }
            return total;
        }
        case BattleAction.jy:
        {
            foreach (BattleUnit enemy in this.hz.ps().qp)
            {
                if (enemy.qg(false) != null)
                {
                    total = this.AttackTarget(enemy);
                }
            }
            return total;
        }
        case BattleAction.jn:
        case BattleAction.jq:
        case BattleAction.jr:
        case BattleAction.js:
        {
            total = this.AttackTarget(this.hz);
            this.hz = this.hx.ps().oa();
            return total;
        }
        }
        total = this.AttackTarget(this.hz);
        return total;
    }

    protected override void @is()
    {
        this.iz();
    }

    protected override void ir()
    {
        base.ir();
        this.statTotal = 0;
        if (this.id.of == ItemTier.im)
        {
            this.id.nz = this.id.gg;
            this.hx.rq.Jump(AnimationClip.um, 1f, this.id.name);
            BattleAction action = this.id.gs;
            switch (action)
            {
            case BattleAction.jo:
            {
                BattleUnit first = this.hx.ps().np();
                BattleUnit second = this.hx.ps().no();
                if (first.ps() == this.hx.ps() || second.ps() != this.hx.ps())
                {
                    this.id.nz = this.id.gg;
                }
                else
                {
                    this.id.nz = 0;
                }
                break;
            }
            case BattleAction.jq:
                if (!this.id.od)
                {
                    this.hx.qg(false).mc(-this.id.gh);
                }
                break;
            case BattleAction.jy:
                foreach (BattleUnit ally in this.hx.ps().qp)
                {
                    BattleUnit2 stats = ally.qg(false);
                    if (stats != null)
                    {
                        this.statTotal += stats.ls() + stats.lr() + stats.lt();
                    }
                }
                foreach (BattleUnit enemy in this.hz.ps().qp)
                {
                    BattleUnit2 stats = enemy.qg(false);
                    if (stats != null)
                    {
                        this.statTotal += stats.ls() + stats.lr() + stats.lt();
                    }
                }
                break;
            }
        }
    }

    protected override void ja()
    {
        base.ja();
        BattleAction action = this.id.gs;
        if (action == BattleAction.jq && !this.id.od)
        {
            this.hx.qg(false).mc(this.id.gh);
        }
    }

    private int statTotal;
}
