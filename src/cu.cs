public class cu : UnitBehavior
{
    public cu(BattleUnit a) : base(a)
    {
    }

    protected override int jb()
    {
        if (this.hz.qn(this.hx, 0, DamageKind.ff, ValueType.ey, false) > 0 && this.hz.rr.qk != null)
        {
            int amount = (int)((float)this.hz.rr.qk.gu * this.hx.po().gi);
            amount = ((amount < this.hx.po().gk) ? this.hx.po().gk : amount);
            this.hz.rq.Jump(AnimationClip.um, 1f, Localizer.Translate("", true, 474) + amount);
            this.hz.rr.nz(-amount);
        }
        return 0;
    }

    protected override void ir()
    {
        this.jg(Localizer.Translate("", true, 423), UnityEngine.Color.gray);
    }

    protected override void @is()
    {
        this.je();
    }
}
