/*
 * Runs one side of a battle: its units, its deck and board of cards, the deck card currently in
 * play, and the unit acting this turn. The opponent and controller are reached through linked
 * fields. Awake sets the active unit to the first slot and creates the side's BattleAi, which
 * calls back into ConsumeCard, ShowCard and the unit pickers. ResolveAttack applies side-skill
 * effects at the start of a unit's action, and EndTurn undoes the temporary ones, so the two must
 * be called in that order for the same unit. Card spending on every path updates the board, the
 * AI's lists, and for the enemy side the card's view.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class BattleGroupEntity : MonoBehaviour
{
	private Vector3 startPosition;

	private float elapsed;

	public Text infoText;

	public BattleGroupEntity opponentGroup;

	public BattelController controller;

	public BattleAi ai;

	public bool isPlayerSide;

	public bool isAttacking;

	/// <summary>
	/// The deck card this side has in play. ShowCard sets it, and AdjustCurrentCard,
	/// ClearCurrentCard and Reset clear it.
	/// </summary>
	public DeckCard currentCard;

	private BattleUnit activeUnit;

	public BasicCard basicCard;

	/// <summary>
	/// Decremented once per unit that HideDeadUnits finds dead and still shown; BattleAi reads the
	/// team's value to choose tactics.
	/// </summary>
	public int aliveCount;

	private Text cardText;

	/// <summary>
	/// Set false by ResetTurnFlags when a turn starts and true again by EndTurn or CompleteTurn.
	/// </summary>
	private bool isReady = true;

	private List<string> tags = new List<string>();

	public List<BattleUnit> units = new List<BattleUnit>();

	/// <summary>
	/// Cards move from deck to board in CompleteTurn; spent cards are removed from the board.
	/// </summary>
	private List<Card> deck = new List<Card>();

	private List<Card> board = new List<Card>();

	/// <summary>
	/// The units list must already hold at least one entry, since the first slot becomes the active
	/// unit. The AI is created here so that card-spending methods can reach it.
	/// </summary>
	private void Awake()
	{
		this.basicCard = new BasicCard();
		this.basicCard.name = Localizer.Translate("", true, 62);
		this.basicCard.text = Localizer.Translate("", true, 297);
		this.startPosition = base.transform.position;
		this.activeUnit = this.units[0];
		this.ai = new BattleAi(this, this.infoText);
	}

	public void Initialize()
	{
	}

	/// <summary>
	/// These getters return the live lists, not copies, so callers that change them change this
	/// side's state.
	/// </summary>
	public List<Card> GetDeck()
	{
		return this.deck;
	}

	public List<Card> GetBoard()
	{
		return this.board;
	}

	public List<string> GetStatusTags()
	{
		return this.tags;
	}

	/// <summary>
	/// Picks uniformly among opponent slots that hold a unit. It expects at least one such slot,
	/// because the index is taken from the filtered list.
	/// </summary>
	public BattleUnit PickRandomOpponent()
	{
		List<BattleUnit> list2 = new List<BattleUnit>();
		foreach (BattleUnit current in this.opponentGroup.units)
		{
			if (current.GetUnit(false) != null)
			{
				list2.Add(current);
			}
		}
		return list2[UnityEngine.Random.Range(0, list2.Count)];
	}

	/// <summary>
	/// Returns null when no other slot of this side holds a unit. The list is created only once a
	/// candidate is found.
	/// </summary>
	public BattleUnit PickRandomAllyExcept(BattleUnit excluded)
	{
		List<BattleUnit> list2 = null;
		foreach (BattleUnit current in this.units)
		{
			if (current.GetUnit(false) != null && current != excluded)
			{
				if (list2 == null)
				{
					list2 = new List<BattleUnit>();
				}
				list2.Add(current);
			}
		}
		BattleUnit result;
		if (list2 != null && list2.Count > 0)
		{
			result = list2[UnityEngine.Random.Range(0, list2.Count)];
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Draws from both sides together, leaving out the given unit, so an ally and an enemy are
	/// equally likely; null if none qualify.
	/// </summary>
	public BattleUnit PickRandomUnitExcept(BattleUnit excluded)
	{
		List<BattleUnit> list3 = null;
		foreach (BattleUnit current in this.units)
		{
			if (current.GetUnit(false) != null && current != excluded)
			{
				if (list3 == null)
				{
					list3 = new List<BattleUnit>();
				}
				list3.Add(current);
			}
		}
		foreach (BattleUnit current2 in this.opponentGroup.units)
		{
			if (current2.GetUnit(false) != null && current2 != excluded)
			{
				if (list3 == null)
				{
					list3 = new List<BattleUnit>();
				}
				list3.Add(current2);
			}
		}
		BattleUnit result;
		if (list3 != null && list3.Count > 0)
		{
			result = list3[UnityEngine.Random.Range(0, list3.Count)];
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// The first unit with the lowest HP wins ties, because the comparison is strict. Returns null
	/// if no slot holds a unit.
	/// </summary>
	public BattleUnit FindLowestHpAlly()
	{
		int num = 9999999;
		BattleUnit result = null;
		foreach (BattleUnit current in this.units)
		{
			if (current.GetUnit(false) != null && current.GetUnit(false).hp < num)
			{
				result = current;
				num = current.GetUnit(false).hp;
			}
		}
		return result;
	}

	/// <summary>
	/// Looks across both groups in the controller. Since the running best starts at 0, units with
	/// HP of 0 or less are never returned.
	/// </summary>
	public BattleUnit FindHighestHpUnit()
	{
		int num = 0;
		BattleUnit result = null;
		foreach (BattleUnit current in this.controller.playerGroup.units)
		{
			if (current.GetUnit(false) != null && current.GetUnit(false).hp > num)
			{
				result = current;
				num = current.GetUnit(false).hp;
			}
		}
		foreach (BattleUnit current2 in this.controller.enemyGroup.units)
		{
			if (current2.GetUnit(false) != null && current2.GetUnit(false).hp > num)
			{
				result = current2;
				num = current2.GetUnit(false).hp;
			}
		}
		return result;
	}

	/// <summary>
	/// This is the lowest-HP search over both groups; on a tie the player-side unit found first is
	/// kept.
	/// </summary>
	public BattleUnit FindLowestHpAnyUnit()
	{
		int num = 9999999;
		BattleUnit result = null;
		foreach (BattleUnit current in this.controller.playerGroup.units)
		{
			if (current.GetUnit(false) != null && current.GetUnit(false).hp < num)
			{
				result = current;
				num = current.GetUnit(false).hp;
			}
		}
		foreach (BattleUnit current2 in this.controller.enemyGroup.units)
		{
			if (current2.GetUnit(false) != null && current2.GetUnit(false).hp < num)
			{
				result = current2;
				num = current2.GetUnit(false).hp;
			}
		}
		return result;
	}

	/// <summary>
	/// Gathers each unit's drop text, passing count through, and merges matching entries into one
	/// array.
	/// </summary>
	public string[] CollectTraits(int count = 1)
	{
		List<string> list = new List<string>();
		for (int i = 0; i < this.units.Count; i++)
		{
			this.MergeEntries(this.units[i].GetDrop(count), list);
		}
		string[] array = new string[list.Count];
		for (int j = 0; j < list.Count; j++)
		{
			array[j] = list[j];
		}
		return array;
	}

	/// <summary>
	/// The given entries are copied unchanged and not merged among themselves. Each unit's text for
	/// share is then merged into them.
	/// </summary>
	public string[] ExpandStrings(float share, string[] entries)
	{
		List<string> list = new List<string>();
		if (entries != null)
		{
			foreach (string item in entries)
			{
				list.Add(item);
			}
		}
		for (int i = 0; i < this.units.Count; i++)
		{
			this.MergeEntries(this.units[i].GetExpText(share), list);
		}
		string[] array = new string[list.Count];
		for (int j = 0; j < list.Count; j++)
		{
			array[j] = list[j];
		}
		return array;
	}

	/// <summary>
	/// Merges only when both strings contain the separator and share the same text before it. For
	/// example, "A×2" into "A×3" gives "A×5". The part after the separator must parse as an
	/// integer.
	/// </summary>
	private bool TryMergeEntry(string entry, List<string> list, int index, char separator)
	{
		if (entry.Contains(separator.ToString()))
		{
			if (list[index].Contains(separator.ToString()))
			{
				string[] array = entry.Split(new char[]
				{
					separator
				});
				string[] array2 = list[index].Split(new char[]
				{
					separator
				});
				if (array[0] == array2[0])
				{
					list[index] = array[0] + separator + (int.Parse(array[1]) + int.Parse(array2[1]));
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Splits on '|' and merges each piece into the first list entry it matches, trying '×' before
	/// '+' for each entry. Pieces with no match are appended.
	/// </summary>
	private void MergeEntries(string entries, List<string> list)
	{
		if (entries != null)
		{
			string[] array = entries.Split(new char[]
			{
				'|'
			});
			for (int i = 0; i < array.Length; i++)
			{
				bool flag = true;
				for (int j = 0; j < list.Count; j++)
				{
					if (this.TryMergeEntry(array[i], list, j, '×'))
					{
						flag = false;
						break;
					}
					if (this.TryMergeEntry(array[i], list, j, '+'))
					{
						flag = false;
						break;
					}
				}
				if (flag)
				{
					list.Add(array[i]);
				}
			}
		}
	}

	/// <summary>
	/// Starts the given unit's action. It becomes the active unit, views are refreshed, and the
	/// values on its side skill are reset before side-skill effects from itself, its allies and the
	/// opposing units are applied.
	/// </summary>
	public void ResolveAttack(BattleUnit unit)
	{
		this.isAttacking = true;
		this.activeUnit = unit;
		this.activeUnit.BeginAct();
		this.RefreshUnits();
		this.opponentGroup.RefreshUnits();
		unit.GetUnit(false).GetSideSkill().duration = 0;
		unit.GetUnit(false).GetSideSkill().ob = 0;
		unit.GetUnit(false).GetSideSkill().val = 0;
		BattleAction sideAction = unit.GetUnit(false).GetSideSkill().effect;
		if (sideAction == BattleAction.lt)
		{
			// The lt bonus is a random factor between the skill's two values times base attack,
			// truncated. For example, factors 0.1 to 0.2 with attack 100 give 10 to 20. It is
			// stored in val so that EndTurn can take off the same amount.
			unit.GetUnit(false).GetSideSkill().val = (int)(UnityEngine.Random.Range(unit.GetUnit(false).GetSideSkill().GetValue(), unit.GetUnit(false).GetSideSkill().GetValue2()) * unit.GetUnit(false).atk);
			unit.AddAtk(unit.GetUnit(false).GetSideSkill().val);
		}
		foreach (BattleUnit ally in this.units)
		{
			if (ally.GetUnit(false) != null)
			{
				sideAction = ally.GetUnit(false).GetSideSkill().effect;
				// Each ally with an lv side skill heals the acting unit by its numberCount on odd
				// turn counts.
				if (sideAction == BattleAction.lv && this.controller.turnCount % 2 != 0)
				{
					unit.GainHpByPoint(ally.GetUnit(false).GetSideSkill().numberCount, true, DamageKind.inner, false);
				}
			}
		}
		sideAction = unit.GetUnit(false).GetSideSkill().effect;
		// On even turn counts, the acting unit's own lv skill adds crit, which EndTurn removes on
		// the same parity.
		if (sideAction == BattleAction.lv && this.controller.turnCount % 2 == 0)
		{
			unit.GetUnit(false).AddCrit(unit.GetUnit(false).GetSideSkill().value);
		}
		foreach (BattleUnit enemy in this.opponentGroup.units)
		{
			if (enemy.GetUnit(false) != null)
			{
				sideAction = enemy.GetUnit(false).GetSideSkill().effect;
				switch (sideAction)
				{
				case BattleAction.mg:
					// An mg opponent heals by the speed gap times its second value. For example,
					// speeds 30 and 20 with 0.5 heal 5.
					enemy.GainHpByPoint((int)(Mathf.Abs((float)(enemy.GetUnit(false).GetSpd() - this.activeUnit.GetUnit(false).GetSpd())) * enemy.GetUnit(false).GetSideSkill().GetValue2()), true, DamageKind.inner, false);
					break;
				case BattleAction.mh:
					// Value is a percent chance, because Range(0, 100) returns 0 to 99: a value of
					// 25 holds the fz status on the acting unit for one round a quarter of the
					// time.
					if (enemy.GetUnit(false).GetSideSkill().value > UnityEngine.Random.Range(0, 100))
					{
						unit.statuses.Get(StatusEffectType.Kind.fz).HoldFor(1);
					}
					break;
				case BattleAction.mo:
				{
					if (enemy.GetUnit(false).GetSideSkill().value > UnityEngine.Random.Range(0, 100))
					{
						unit.statuses.Get(StatusEffectType.Kind.fz).HoldFor(1);
					}
					// mo moves a share of attack, then defense, then speed from the acting unit to
					// the opponent, never less than numberCount. For example, attack 50 times 0.1
					// gives 5, raised to 8 if numberCount is 8.
					int num = (int)(unit.GetUnit(false).GetAtk() * enemy.GetUnit(false).GetSideSkill().GetValue());
					num = ((num < enemy.GetUnit(false).GetSideSkill().numberCount) ? enemy.GetUnit(false).GetSideSkill().numberCount : num);
					unit.AddAtk(-num);
					enemy.AddAtk(num);
					num = (int)(unit.GetUnit(false).GetDef() * enemy.GetUnit(false).GetSideSkill().GetValue());
					num = ((num < enemy.GetUnit(false).GetSideSkill().numberCount) ? enemy.GetUnit(false).GetSideSkill().numberCount : num);
					unit.AddDef(-num);
					enemy.AddDef(num);
					num = (int)(unit.GetUnit(false).GetSpd() * enemy.GetUnit(false).GetSideSkill().GetValue());
					num = ((num < enemy.GetUnit(false).GetSideSkill().numberCount) ? enemy.GetUnit(false).GetSideSkill().numberCount : num);
					unit.AddSpd(-num);
					enemy.AddSpd(num);
					break;
				}
				}
			}
		}
	}

	/// <summary>
	/// Undoes the even-turn crit and the lt attack bonus added in ResolveAttack. It relies on the
	/// turn count and the stored val being unchanged since then.
	/// </summary>
	public void EndTurn()
	{
		BattleAction sideAction = this.activeUnit.GetUnit(false).GetSideSkill().effect;
		if (sideAction == BattleAction.lv && this.controller.turnCount % 2 == 0)
		{
			this.activeUnit.GetUnit(false).AddCrit(-this.activeUnit.GetUnit(false).GetSideSkill().value);
		}
		sideAction = this.activeUnit.GetUnit(false).GetSideSkill().effect;
		if (sideAction == BattleAction.lt)
		{
			this.activeUnit.AddAtk(-this.activeUnit.GetUnit(false).GetSideSkill().val);
		}
		this.turnState = BattleState.TurnEnded;
		this.isReady = true;
		Game.GetInstance().ChangeState(Game.LayoutState.cg, null);
	}

	public bool IsReady()
	{
		return this.isReady;
	}

	/// <summary>
	/// Called by BattleAi at the start of its turn, so IsReady stays false until the turn ends.
	/// </summary>
	public void ResetTurnFlags()
	{
		this.isReady = false;
		this.isAttacking = false;
	}

	/// <summary>
	/// Shows the card's name and durability, plays the effects, and spends the card, which takes a
	/// deck card off the board at once. The turn then ends unless keepTurn is set; on the AI side
	/// it also needs autoEndTurn.
	/// </summary>
	public void ShowCard(Text text, Card card, bool keepTurn = false)
	{
		this.cardText = text;
		this.currentCard = (DeckCard)card;
		text.text = "<" + this.currentCard.name + ">魔法冲击力量：" + this.currentCard.durable;
		AppHost.Single().SayWithNoBalloon("purchasedsuccess1", null);
		this.GetCurrentUnit().animator.Jump(AnimationClip.uo, 1f, this.currentCard.name);
		this.ConsumeCard(card);
		if (!keepTurn)
		{
			if (this.isPlayerSide || this.ai.autoEndTurn)
			{
				this.GetCurrentUnit().EndTurn();
			}
		}
	}

	/// <summary>
	/// Adds amount to the in-play card's durability; a negative amount wears it down. At zero or
	/// below the enemy side reports the card to the controller, and the card is cleared without
	/// updating the text.
	/// </summary>
	public void AdjustCurrentCard(int amount)
	{
		if (this.currentCard == null)
		{
			return;
		}
		this.currentCard.durable += amount;
		if (this.currentCard.durable <= 0)
		{
			if (!this.isPlayerSide)
			{
				this.controller.AddUsedCard(this.currentCard);
			}
			this.ClearCurrentCard();
			return;
		}
		if (this.cardText != null)
		{
			this.cardText.text = "<" + this.currentCard.name + ">魔法冲击力量：" + this.currentCard.durable;
		}
	}

	public BattleUnit GetCurrentUnit()
	{
		return this.activeUnit;
	}

	/// <summary>
	/// Always empties the slot, then resets the stance label for its side. Only the enemy side also
	/// plays a sound and shows a tip.
	/// </summary>
	public void ClearCurrentCard()
	{
		this.currentCard = null;
		if (this.isPlayerSide)
		{
			this.controller.playerStance.text = "我军姿态";
			return;
		}
		AppHost.Single().SayWithNoBalloon("purchasedsuccess2", null);
		this.controller.ShowTip("烈焰控制", 0.7f);
		this.controller.enemyStance.text = "敌军姿态";
	}

	/// <summary>
	/// Null is ignored. A deck card leaves the board on first use whatever its durability; other
	/// cards lose one point and leave at zero.
	/// </summary>
	public void ConsumeCard(Card card)
	{
		if (card != null)
		{
			if (card is DeckCard)
			{
				this.board.Remove(card);
				this.ai.RemoveFromAllLists(card);
				if (!this.isPlayerSide)
				{
					UnityEngine.Object.Destroy(card.view.gameObject);
				}
			}
			else
			{
				card.durable--;
				if (card.durable <= 0)
				{
					this.board.Remove(card);
					this.ai.RemoveFromAllLists(card);
					if (!this.isPlayerSide)
					{
						// On the enemy side, a spent card with no positive maximum durability is
						// also dropped from the controller's enemy card list, and its view is
						// destroyed.
						if (card.maxDurable <= 0)
						{
							this.controller.GetEnemyCards().Remove(card);
						}
						UnityEngine.Object.Destroy(card.view.gameObject);
					}
				}
				else if (!this.isPlayerSide)
				{
					// An enemy card that still has uses gets its label rewritten with the
					// remaining durability.
					card.view.GetComponentInChildren<Text>().text = card.GetName() + Localizer.Translate("", true, 339) + card.durable;
				}
			}
		}
	}

	private void CompleteTurn()
	{
		this.isReady = true;
		if (this.isPlayerSide)
		{
			// Taking from the end moves cards to the board in reverse deck order.
			while (this.deck.Count > 0)
			{
				Card item = this.deck[this.deck.Count - 1];
				this.deck.RemoveAt(this.deck.Count - 1);
				this.board.Add(item);
			}
			this.controller.StartEnemyTurn();
		}
		else
		{
			this.controller.StartPlayerTurn();
		}
	}

	public void RefreshUnits()
	{
		foreach (BattleUnit current in this.units)
		{
			current.RefreshView();
		}
	}

	/// <summary>
	/// Advances the side skill of every filled slot by one round.
	/// </summary>
	public void TickStatuses()
	{
		foreach (BattleUnit current in this.units)
		{
			if (current.GetUnit(false) != null && current.GetUnit(false).GetSideSkill() != null)
			{
				current.GetUnit(false).GetSideSkill().PassRound();
			}
		}
	}

	public void ProcessUnitTurnStart()
	{
		foreach (BattleUnit current in this.units)
		{
			current.BeginTurn();
		}
	}

	/// <summary>
	/// num follows each unit's position so the matching marker child is hidden. The active-self
	/// check stops a dead unit from being counted twice on later calls.
	/// </summary>
	public void HideDeadUnits()
	{
		int num = 0;
		foreach (BattleUnit current in this.units)
		{
			current.isActing = false;
			if (current.IsDead() && current.gameObject.activeSelf)
			{
				this.aliveCount--;
				current.gameObject.SetActive(false);
				if (this.isPlayerSide)
				{
					this.controller.playerMarkers.transform.GetChild(num).gameObject.SetActive(false);
				}
				else
				{
					this.controller.enemyMarkers.transform.GetChild(num).gameObject.SetActive(false);
				}
			}
			num++;
		}
	}

	/// <summary>
	/// With no card given, a random board card is chosen; if the board is empty, nothing happens.
	/// </summary>
	public void ReduceCardDurability(Card card, float share, int amount = 0)
	{
		if (card == null)
		{
			List<Card> list = this.GetBoard();
			if (list.Count > 0)
			{
				card = list[UnityEngine.Random.Range(0, list.Count)];
			}
		}
		if (card != null)
		{
			if (amount > 0)
			{
				card.durable -= amount;
			}
			else
			{
				// Without a fixed amount, a share plus one is taken. For example, durability 10
				// and share 0.3 lose 3 + 1 = 4, leaving 6, and a zero share still removes 1.
				card.durable -= (int)(card.durable * share) + 1;
			}
			if (card.durable <= 0)
			{
				this.board.Remove(card);
				this.ai.RemoveFromAllLists(card);
				if (!this.isPlayerSide)
				{
					if (card.maxDurable <= 0)
					{
						this.controller.GetEnemyCards().Remove(card);
					}
					if (card.view != null)
					{
						UnityEngine.Object.Destroy(card.view.gameObject);
					}
				}
			}
			else if (!this.isPlayerSide)
			{
				card.view.GetComponentInChildren<Text>().text = card.GetName() + "غ" + card.durable;
			}
		}
	}

	/// <summary>
	/// Each living unit loses a tenth share of HP through LoseHpShare.
	/// </summary>
	public void DamageLivingUnitsSlightly()
	{
		foreach (BattleUnit current in this.units)
		{
			if (!current.IsDead())
			{
				current.LoseHpShare(0.1f);
			}
		}
	}

	/// <summary>
	/// Advances side skills, restores the stance label, clears the in-play card, and resets every
	/// unit, passing clearShields through.
	/// </summary>
	public void Reset(bool clearShields = false)
	{
		this.TickStatuses();
		if (this.isPlayerSide)
		{
			this.controller.playerStance.text = "我军姿态";
		}
		else
		{
			this.controller.enemyStance.text = "敌军姿态";
		}
		this.currentCard = null;
		foreach (BattleUnit current in this.units)
		{
			current.Reset(clearShields);
		}
	}

	/// <summary>
	/// Also returns true when the units list is empty.
	/// </summary>
	public bool AreAllUnitsDead()
	{
		foreach (BattleUnit current in this.units)
		{
			if (!current.IsDead())
			{
				return false;
			}
		}
		return true;
	}
}
