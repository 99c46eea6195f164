using System.Collections.Generic;

public partial class BattleGroupEntity
{
    public BattleState qb;

    /// <summary>Once a turn has ended, the side hands the turn on.</summary>
    private void Update()
    {
        if (qb == BattleState.ek)
        {
            qb = BattleState.ej;
            CompleteTurn();
        }
    }
}
