/*
 * Drives a computer-controlled side's turn in a card battle. It keeps its own lists of the group's
 * board cards, sorted by card type, and picks either a plain attack, a skill card on an ally, a
 * deck card to place, or a card to attack with. TakeTurn does the choosing, and every card it
 * spends goes through ConsumeFrom into BattleGroupEntity.ConsumeCard. That call reports back
 * through RemoveFromAllLists, so RebuildLists must run after the board changes if the lists are to
 * match it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class BattleAi
{
	public bool hasPriority;

	/// <summary>
	/// Read by BattleGroupEntity.ShowCard: when true, placing a deck card ends the current unit's
	/// turn unless the caller asked to keep it.
	/// </summary>
	public bool autoEndTurn = true;

	private BattleGroupEntity group;

	/// <summary>
	/// The five lists below hold the group's board cards, split by RebuildLists. They are only
	/// pruned as cards run out, so they drift from the board until the next rebuild.
	/// </summary>
	private System.Collections.Generic.List<Card> basicCards = new System.Collections.Generic.List<Card>();

	private System.Collections.Generic.List<Card> consumables = new System.Collections.Generic.List<Card>();

	private System.Collections.Generic.List<Card> specialConsumables = new System.Collections.Generic.List<Card>();

	private System.Collections.Generic.List<Card> skillCards = new System.Collections.Generic.List<Card>();

	private System.Collections.Generic.List<Card> deckCards = new System.Collections.Generic.List<Card>();

	private UnityEngine.UI.Text infoText;

	public BattleAi(BattleGroupEntity group, UnityEngine.UI.Text infoText)
	{
		this.group = group;
		this.infoText = infoText;
	}

	/// <summary>
	/// Called by the group after it spends or damages a card. A card leaves these lists only once
	/// its durability has reached zero or below.
	/// </summary>
	public void RemoveFromAllLists(Card card)
	{
		this.PruneSpent(this.basicCards, card);
		this.PruneSpent(this.consumables, card);
		this.PruneSpent(this.specialConsumables, card);
		this.PruneSpent(this.skillCards, card);
		this.PruneSpent(this.deckCards, card);
	}

	/// <summary>
	/// A card that still has durability stays in the list, so a card that can be used several times
	/// keeps being offered.
	/// </summary>
	private void PruneSpent(System.Collections.Generic.List<Card> list, Card card)
	{
		if (list.Contains(card) && card.durable <= 0)
		{
			list.Remove(card);
		}
	}

	/// <summary>
	/// Clears all five lists and refills them from the group's current board.
	/// </summary>
	public void RebuildLists()
	{
		this.basicCards.Clear();
		this.consumables.Clear();
		this.skillCards.Clear();
		this.deckCards.Clear();
		this.specialConsumables.Clear();
		foreach (Card current in this.group.GetBoard())
		{
			// Each card goes into the first list whose type test matches, so the order of these
			// checks decides where a card lands if it matches more than one type.
			if (current is ConsumableCard)
			{
				// A consumable whose name equals localized entry 190 is kept apart; TakeTurn plays
				// it only when the opposing group has a deck card in play.
				if (current.name == Localizer.Translate("", true, 190))
				{
					this.specialConsumables.Add(current);
				}
				else
				{
					this.consumables.Add(current);
				}
			}
			else if (current is BasicCard)
			{
				this.basicCards.Add(current);
			}
			else if (current is SkillCard)
			{
				this.skillCards.Add(current);
			}
			else if (current is DeckCard)
			{
				this.deckCards.Add(current);
			}
		}
	}

	public void TakeTurn()
	{
		this.group.ResetTurnFlags();
		// A unit whose fz or fy status is not clear, or that holds weapon fj, or whose main skill
		// effect is kg, skips every choice below and makes a plain attack with the group's basic
		// card on a random opponent.
		if (!this.group.GetCurrentUnit().statuses.Get(StatusEffectType.Kind.fz).IsClear())
		{
			this.group.GetCurrentUnit().Attack(this.group.PickRandomOpponent(), this.group.basicCard);
		}
		else
		{
			if (!this.group.GetCurrentUnit().statuses.Get(StatusEffectType.Kind.fy).IsClear())
			{
				this.group.GetCurrentUnit().Attack(this.group.PickRandomOpponent(), this.group.basicCard);
			}
			else
			{
				if (this.group.GetCurrentUnit().GetUnit(false).GetWeapon() == ItemData.fj)
				{
					this.group.GetCurrentUnit().Attack(this.group.PickRandomOpponent(), this.group.basicCard);
				}
				else
				{
					if (this.group.GetCurrentUnit().GetUnit(false).GetMainSkill().effect == BattleAction.kg)
					{
						this.group.GetCurrentUnit().Attack(this.group.PickRandomOpponent(), this.group.basicCard);
					}
					else
					{
						// flag is true for the only living unit, for units[1] when two are alive,
						// and for units[2] when three are alive. It compares list positions with
						// the alive count, not with which slots are alive, and any other count
						// leaves it false.
						bool flag = false;
						int aliveCount = this.group.GetCurrentUnit().team.aliveCount;
						if (aliveCount != 1)
						{
							if (aliveCount != 2)
							{
								if (aliveCount == 3)
								{
									flag = (this.group.GetCurrentUnit() == this.group.GetCurrentUnit().team.units[2]);
								}
							}
							else
							{
								flag = (this.group.GetCurrentUnit() == this.group.GetCurrentUnit().team.units[1]);
							}
						}
						else
						{
							flag = true;
						}
						// That unit places a random deck card before anything else if the group
						// has none in play.
						if (flag && this.group.currentCard == null && this.deckCards.Count > 0)
						{
							this.PlaceRandomPendingCard(false);
						}
						else
						{
							// Only units other than the first in the team look at allies for
							// skill-card support.
							if (this.group.GetCurrentUnit() != this.group.GetCurrentUnit().team.units[0])
							{
								foreach (BattleUnit ally in this.group.GetCurrentUnit().team.units)
								{
									// The threshold is drawn evenly from 0 to 0.6, so an ally at
									// 0.3 of its HP gets help half the time and one at 0.6 or more
									// never does. The first skill card with a positive biw value
									// is used on that ally.
									if (ally.GetUnit(false) != null && ally.GetUnit(false).GetHpRatio() < UnityEngine.Random.Range(0f, 0.6f))
									{
										foreach (Card card in this.skillCards)
										{
											if (card is SkillCard && ((SkillCard)card).biw > 0)
											{
												// Returning right after ConsumeFrom matters, because
												// that call may remove the card from the list the
												// loop is walking. Skill-card uses end the turn here
												// directly.
												card.Use(ally);
												this.ConsumeFrom(this.skillCards, card);
												this.group.GetCurrentUnit().EndTurn();
												return;
											}
										}
									}
									else
									{
										if (ally.GetUnit(false) != null)
										{
											string text = ally.statuses.GetHelpfulCardHint();
											// Range(0, 10) returns 0 to 9, so values above 2 give
											// a 70% chance to act on the hint. Each hint is
											// matched to a skill card with a positive biy, biz or
											// bix field.
											if (text != null && UnityEngine.Random.Range(0, 10) > 2)
											{
												if (text == StatusEffects.KillCardHint)
												{
													foreach (Card card in this.skillCards)
													{
														if (card is SkillCard && ((SkillCard)card).biy > 0)
														{
															card.Use(ally);
															this.ConsumeFrom(this.skillCards, card);
															this.group.GetCurrentUnit().EndTurn();
															return;
														}
													}
												}
												else if (text == StatusEffects.ExecuteCardHint)
												{
													foreach (Card card in this.skillCards)
													{
														if (card is SkillCard && ((SkillCard)card).biz > 0)
														{
															card.Use(ally);
															this.ConsumeFrom(this.skillCards, card);
															this.group.GetCurrentUnit().EndTurn();
															return;
														}
													}
												}
												else if (text == StatusEffects.CorpseCardHint)
												{
													foreach (Card card in this.skillCards)
													{
														if (card is SkillCard && ((SkillCard)card).bix > 0)
														{
															card.Use(ally);
															this.ConsumeFrom(this.skillCards, card);
															this.group.GetCurrentUnit().EndTurn();
															return;
														}
													}
												}
											}
										}
									}
								}
							}
							if (flag)
							{
								// This is a self-heal check for the flagged unit, with a smaller
								// window. At 0.05 of its HP the draw from 0 to 0.15 exceeds it two
								// times in three.
								bool flag2 = this.group.GetCurrentUnit().GetUnit(false).GetHpRatio() < UnityEngine.Random.Range(0f, 0.15f);
								if (flag2)
								{
									foreach (Card card in this.skillCards)
									{
										if (card is SkillCard && ((SkillCard)card).biw > 0)
										{
											card.Use(this.group.GetCurrentUnit());
											this.ConsumeFrom(this.skillCards, card);
											this.group.GetCurrentUnit().EndTurn();
											return;
										}
									}
								}
							}
							BattleUnit battleUnit = this.group.PickRandomOpponent();
							ItemInfo mainSkill = this.group.GetCurrentUnit().GetUnit(false).GetMainSkill();
							if (mainSkill != null)
							{
								// A basic card, then a consumable, whose tier equals the main
								// skill's type is preferred. The first match is spent and used on
								// one random opponent picked above.
								foreach (Card card in this.basicCards)
								{
									if (card.tier == mainSkill.type)
									{
										this.ConsumeFrom(this.basicCards, card);
										this.group.GetCurrentUnit().Attack(battleUnit, card);
										return;
									}
								}
								foreach (Card card in this.consumables)
								{
									if (card.tier == mainSkill.type)
									{
										this.ConsumeFrom(this.consumables, card);
										this.group.GetCurrentUnit().Attack(battleUnit, card);
										return;
									}
								}
							}
							if (flag)
							{
								// Range(0, 5) gives 0 to 4, so with 1, 2 or 3 living units the
								// special consumable is played 20%, 40% or 60% of the time. It is
								// always the first one in its list.
								if (this.group.opponentGroup.currentCard != null && this.specialConsumables.Count > 0 && this.group.GetCurrentUnit().team.aliveCount > UnityEngine.Random.Range(0, 5))
								{
									Card battleCard = this.specialConsumables[0];
									this.ConsumeFrom(this.specialConsumables, battleCard);
									this.group.GetCurrentUnit().Attack(battleUnit, battleCard);
								}
								else
								{
									// A random consumable is used only when more than one ally
									// lives, the target's stat total beats the current unit's, and
									// a coin flip above 0.5 succeeds.
									if (this.consumables.Count > 0 && this.group.GetCurrentUnit().team.aliveCount > 1 && battleUnit.GetUnit(false).GetStatTotal() > (float)this.group.GetCurrentUnit().GetUnit(false).GetStatTotal() && UnityEngine.Random.Range(0f, 1f) > 0.5f)
									{
										Card battleCard2 = this.consumables[UnityEngine.Random.Range(0, this.consumables.Count)];
										this.ConsumeFrom(this.consumables, battleCard2);
										this.group.GetCurrentUnit().Attack(battleUnit, battleCard2);
									}
									else
									{
										// This is the fallback: a random basic card from the list,
										// or the group's built-in basic card when the list is
										// empty.
										if (this.basicCards.Count > 0)
										{
											Card battleCard3 = this.basicCards[UnityEngine.Random.Range(0, this.basicCards.Count)];
											this.ConsumeFrom(this.basicCards, battleCard3);
											this.group.GetCurrentUnit().Attack(battleUnit, battleCard3);
										}
										else
										{
											this.group.GetCurrentUnit().Attack(battleUnit, this.group.basicCard);
										}
									}
								}
							}
							else
							{
								if (this.basicCards.Count > 0)
								{
									Card battleCard4 = this.basicCards[UnityEngine.Random.Range(0, this.basicCards.Count)];
									this.ConsumeFrom(this.basicCards, battleCard4);
									this.group.GetCurrentUnit().Attack(battleUnit, battleCard4);
								}
								else
								{
									this.group.GetCurrentUnit().Attack(battleUnit, this.group.basicCard);
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Does nothing if the group already has a deck card in play or none is left. With keepTurn
	/// false, ShowCard may end the unit's turn.
	/// </summary>
	public void PlaceRandomPendingCard(bool keepTurn = false)
	{
		if (this.group.currentCard == null && this.deckCards.Count > 0)
		{
			DeckCard card = (DeckCard)this.deckCards[UnityEngine.Random.Range(0, this.deckCards.Count)];
			this.group.ShowCard(this.infoText, card, keepTurn);
			// ShowCard's consume step prunes only cards with no durability left, so the chosen
			// deck card is removed here explicitly to stop it being picked again.
			this.deckCards.Remove(card);
		}
	}

	/// <summary>
	/// Spends one use of a consumable card and drops it from the consumable list once none remain.
	/// Other card types are ignored.
	/// </summary>
	public void RestockItemFromBoard(Card card)
	{
		if (card is ConsumableCard)
		{
			this.ConsumeFrom(this.consumables, card);
		}
	}

	/// <summary>
	/// The group call lowers durability or removes the card from the board. This removal then
	/// covers the given list in case the card is spent.
	/// </summary>
	private void ConsumeFrom(System.Collections.Generic.List<Card> list, Card card)
	{
		this.group.ConsumeCard(card);
		if (card.durable <= 0)
		{
			list.Remove(card);
		}
	}
}
