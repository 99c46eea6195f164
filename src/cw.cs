using System.Collections.Generic;

public class cw : UnitBehavior
{
    public cw(BattleUnit a) : base(a)
    {
    }

    protected override void ir()
    {
        base.ir();
        if (this.id.gs == BattleAction.kg)
        {
            this.queuedCards.Clear();
            foreach (Card card in this.hx.ps().oe())
            {
                if (card is BasicCard)
                {
                    this.queuedCards.Add((BasicCard)card);
                }
            }
            this.id.nz = this.queuedCards.Count;
            this.hx.rq.Jump(AnimationClip.um, 1f, this.id.name);
        }
    }

    protected override void @is()
    {
        this.iz();
    }

    protected override int jb()
    {
        if (this.id.gs == BattleAction.kg && this.queuedCards.Count > 0)
        {
            int total = 0;
            if (this.queuedCards[0] != null)
            {
                this.hx.pn(this.queuedCards[0]);
                int cost = (int)(this.queuedCards[0].gu * (GameSession.Single().MarketMultiple() + 1) * (1f + this.id.ju()));
                if (cost <= int.Parse(this.hx.adk.ss.baz().aci))
                {
                    this.hx.adk.ss.baz().hv(-cost);
                }
                else
                {
                    cost = 0;
                }
                switch (this.queuedCards[0].gv)
                {
                case ItemTier.im:
                    if (this.hx.pq() > UnityEngine.Random.Range(0, 100))
                    {
                        total = this.hz.qn(this.hx, (this.hx.pp() + cost) * 2, DamageKind.fd, ValueType.ex, false);
                    }
                    else
                    {
                        total = this.hz.qn(this.hx, this.hx.pp() + cost, DamageKind.fc, ValueType.ex, false);
                        this.hx.pv(this.hx.po().gk);
                    }
                    if (total > 0)
                    {
                        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 89), null);
                        this.ji(this.hz, Localizer.Translate("", true, 470), 1.5f);
                    }
                    break;
                case ItemTier.io:
                    total = this.hz.qn(this.hx, this.hx.pp() + cost, DamageKind.fc, ValueType.ex, false);
                    if (total > 0)
                    {
                        this.ji(this.hz, Localizer.Translate("", true, 173), 1.5f);
                        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 127), null);
                        if (this.hx.po().gh > UnityEngine.Random.Range(0, 100))
                        {
                            this.ji(this.hz, Localizer.Translate("", true, 348), 2f);
                            this.hz.rv.fw(StatusEffectType.a.fw).fn(1);
                        }
                        else
                        {
                            this.hx.qa(this.hx.po().gk);
                        }
                    }
                    break;
                case ItemTier.ip:
                    total = this.hz.qn(this.hx, this.hx.pp() + cost, DamageKind.fc, ValueType.ex, false);
                    if (total > 0)
                    {
                        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 484), null);
                        this.ji(this.hz, Localizer.Translate("", true, 467), 1.5f);
                        this.hx.qd((int)((float)total * this.hx.po().bbv()), true, DamageKind.fc, false);
                    }
                    break;
                case ItemTier.iq:
                    total = this.hz.qn(this.hx, this.hx.pp() + cost, DamageKind.fg, ValueType.ex, false);
                    if (total > 0)
                    {
                        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 307), null);
                        this.ji(this.hz, Localizer.Translate("", true, 156), 1.5f);
                    }
                    break;
                case ItemTier.@in:
                    foreach (BattleUnit target in this.hz.ps().qp)
                    {
                        if (target.qg(false) != null)
                        {
                            int dealt = target.qn(this.hx, (int)((float)(this.hx.pp() + cost) * ((target == this.hz) ? this.hx.po().gi : this.hx.po().gj)), DamageKind.fc, ValueType.ex, false);
                            total += dealt;
                            if (dealt > 0)
                            {
                                AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 209), null);
                                this.ji(target, Localizer.Translate("", true, 180), 1.5f);
                            }
                        }
                    }
                    break;
                }
            }
            this.queuedCards.RemoveAt(0);
            if (this.queuedCards.Count <= 0)
            {
                this.id.nz = 0;
            }
            return total;
        }
        int result = this.hz.qn(this.hx, this.hx.qg(false).ls(), DamageKind.fc, ValueType.ex, false);
        if (result > 0)
        {
            AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 383), null);
        }
        return result;
    }

    private List<BasicCard> queuedCards = new List<BasicCard>();
}
