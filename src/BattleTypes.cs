/// <summary>The style of a weapon card, and of the skill that card calls out.</summary>
public enum ItemTier
{
    im, io, ip, iq, first_move, ir, @is, Nu
}

/// <summary>How a hit is taken: inner plain, fd critical, real past all defence, ff the attacker's
/// own strike, fg half the defence pierced.</summary>
public enum DamageKind
{
    none, inner, fd, real, ff, fg
}

/// <summary>How the number of a hit is shown.</summary>
public enum ValueType
{
    none, ex, ey, ez
}

public enum AnimationClip
{
    skill, uo
}

/// <summary>The kind of weapon a unit carries; fj: it fights with no weapon card.</summary>
public enum ItemData
{
    fj = 1
}

public enum BattleState
{
    Waiting, TurnEnded
}
