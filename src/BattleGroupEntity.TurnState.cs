public partial class BattleGroupEntity
{
    public BattleState turnState;

    /// <summary>Once a turn has ended, the side hands the turn on.</summary>
    private void Update()
    {
        if (turnState == BattleState.TurnEnded)
        {
            turnState = BattleState.Waiting;
            CompleteTurn();
        }
    }
}
