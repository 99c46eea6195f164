using System.Collections.Generic;

public partial class BattleGroupEntity
{
    public BattleState qb;

    public List<BattleUnit> qp => units;

    public int qs => aliveCount;

    public DeckCard qk => currentCard;

    public BattleAi qh => ai;

    public BattleUnit oa() => PickRandomOpponent();

    public BattleUnit Next() => oa();

    public List<BattleUnit> battleUnits => qp;

    public List<Card> oe() => GetBoard();

    public BattleUnit np() => FindHighestHpUnit();

    public BattleUnit no() => FindLowestHpAnyUnit();

    public BattleUnit nn() => FindLowestHpAlly();

    public BattleUnit nl(BattleUnit a) => PickRandomAllyExcept(a);

    public void nz(int a) => AdjustCurrentCard(a);

    public void oi(Card a, float b, int c) => ReduceCardDurability(a, b, c);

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
