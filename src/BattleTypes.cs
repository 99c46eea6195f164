/// <summary>The style of a weapon card, and of the skill that card calls out.</summary>
public enum ItemTier
{
    im, io, ip, iq, @in, ir, @is, Nu,
    first_move = @in
}

/// <summary>How a hit is taken: fc plain, fd critical, fe past all defence, ff the attacker's
/// own strike, fg half the defence pierced.</summary>
public enum DamageKind
{
    none, fc, fd, fe, ff, fg,
    inner = fc,
    real = fe
}

/// <summary>How the number of a hit is shown.</summary>
public enum ValueType
{
    none, ex, ey, ez
}

public enum AnimationClip
{
    um, uo,
    skill = um
}

/// <summary>The kind of weapon a unit carries; fj: it fights with no weapon card.</summary>
public enum ItemData
{
    fj = 1
}

public enum BattleState
{
    ej, ek
}
