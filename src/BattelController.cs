using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>Runs a battle: the player's side and the enemy's act in turn, one unit a
/// turn, until one side has fallen.</summary>
public class BattelController : BaseLayout
{
    public BattleGroupEntity playerGroup;
    public BattleGroupEntity enemyGroup;

    /// <summary>The markers of the player's and the enemy's units.</summary>
    public Transform playerMarkers;
    public Transform enemyMarkers;

    /// <summary>The enemy's and the player's stance.</summary>
    public Text enemyStance;
    public Text playerStance;

    public Text tipText;

    /// <summary>Turns played.</summary>
    public int turnCount;

    public bool over;

    public string[] rewards;

    private readonly List<Card> usedCards = new List<Card>();

    private readonly List<Card> enemyCards = new List<Card>();

    public void AddUsedCard(DeckCard card) => usedCards.Add(card);

    public List<Card> GetEnemyCards() => enemyCards;

    public void UseCard(bool playerSide, Card card)
    {
        usedCards.Add(card);
        if (!playerSide) enemyCards.Remove(card);
    }

    public List<Card> UsedCards() => usedCards;

    public void ShowTip(string text, float time)
    {
        tipText.text = text;
    }

    /// <summary>The enemy has acted: the player's side goes.</summary>
    public void StartPlayerTurn() => NextTurn(playerGroup);

    /// <summary>The player's side has acted: the enemy goes.</summary>
    public void StartEnemyTurn() => NextTurn(enemyGroup);

    private void NextTurn(BattleGroupEntity side)
    {
        playerGroup.HideDeadUnits();
        enemyGroup.HideDeadUnits();
        if (playerGroup.AreAllUnitsDead() || enemyGroup.AreAllUnitsDead())
        {
            over = true;
            rewards = enemyGroup.ExpandStrings(0.1f, enemyGroup.CollectTraits(1));
            return;
        }
        turnCount++;
        if (side == playerGroup)
        {
            playerGroup.Reset(false);
            enemyGroup.Reset(false);
        }
        BattleUnit next = NextUnit(side);
        side.ProcessUnitTurnStart();
        side.ResolveAttack(next);
        side.ai.RebuildLists();
        if (next.IsDead() || !next.statuses.Get(StatusEffectType.Kind.fw).IsClear())
        {
            next.EndTurn();
            return;
        }
        side.ai.TakeTurn();
    }

    private static BattleUnit NextUnit(BattleGroupEntity side)
    {
        int at = side.units.IndexOf(side.GetCurrentUnit());
        for (int i = 1; i <= side.units.Count; i++)
        {
            BattleUnit unit = side.units[(at + i) % side.units.Count];
            if (!unit.IsDead()) return unit;
        }
        return side.GetCurrentUnit();
    }

    /// <summary>Opens the battle (u) on the team's chosen units against the enemies named; with no
    /// enemies named there is nothing to fight.</summary>
    public override void Open(Game.LayoutState state, object data)
    {
        if (state != Game.LayoutState.u || data == null) return;
        List<BattleUnit2> chosen = new List<BattleUnit2>();
        foreach (BattleUnit2 unit in gameController.GetTeam().GetUnits())
        {
            if (unit.oy) chosen.Add(unit);
        }
        List<BattleUnit2> enemies = new List<BattleUnit2>();
        foreach (string name in (string[])data)
        {
            enemies.Add(UnitFactory.GetInstance().Create(name, false));
        }
        Begin(chosen, enemies, gameController.GetTeam().bag.GetEquipment());
    }

    /// <summary>Seats both sides, deals the player's cards and the enemy's, and hands the first
    /// turn to the player.</summary>
    public void Begin(List<BattleUnit2> players, List<BattleUnit2> enemies, List<Card> cards)
    {
        gameObject.SetActive(true);
        over = false;
        turnCount = 0;
        Seat(playerGroup, players, playerMarkers, true);
        Seat(enemyGroup, enemies, enemyMarkers, false);
        playerGroup.GetDeck().AddRange(cards);
        foreach (Card card in enemyCards) card.view = new GameObject(card.name).AddComponent<Text>().transform;
        enemyGroup.GetBoard().AddRange(enemyCards);
        playerGroup.turnState = BattleState.TurnEnded;
    }

    private void Seat(BattleGroupEntity side, List<BattleUnit2> units, Transform markers, bool player)
    {
        for (int i = 0; i < side.units.Count; i++)
        {
            BattleUnit seat = side.units[i];
            seat.unit = i < units.Count ? units[i] : null;
            seat.team = side;
            seat.controller = this;
            seat.isPlayer = player;
            seat.gameObject.SetActive(seat.unit != null);
            markers.GetChild(i).gameObject.SetActive(seat.unit != null);
        }
        side.aliveCount = units.Count;
        side.RefreshUnits();
    }
}
