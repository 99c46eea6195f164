/// <summary>
/// What a skill does. The unit behaviours switch on these: ji..jy (CritStrikeBehavior), kg
/// (BoardCardsBehavior), kw..la (ChainStrikeBehavior), lb..li and mw (AreaStrikeBehavior), lj and lk
/// (BounceStrikeBehavior), ll (SpellBehavior) and the vampire_* family (ActionBehavior). An action
/// no behaviour serves is a plain strike; none is the skill a unit gets when it learned no other.
/// </summary>
public enum BattleAction
{
    none,
    ji, jj, jk, jl, jm, jn, jo, jp, jq, jr, js, jt, ju, jv, jw, jx, jy,
    ka, kb, kc, kd, ke, kf, kg, kh, ki, kj, kk, kl, km, kn, ko, kp, kq, kr, ks, kt, ku, kv,
    kw, kx, ky, kz, la,
    lb, lc, ld, le, lf, lg, lh, li, lj, lk, ll,
    lm, ln, lo, lp, lq, lr, ls, lt, lv, lw, lx, ly, lz,
    ma, mb, mc, md, me, mf, mg, mh, mi, mj, mk, ml, mm, mn, mo, mp, mq, mr, ms, mt, mu, mv, mw, mx, my, mz,
    ne, nk, nl, nm, no, nq, nr,
    vampire_3_5, vampire_3_6, vampire_3_7, vampire_3_8, vampire_3_9, vampire_3_10,
    magic_cost
}
