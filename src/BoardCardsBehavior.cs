/*
 * Runs a unit's skill, and the kg effect turns it into a volley: ExecuteAction queues every
 * BasicCard on the team's board and sets the skill to last one step per card. Each ScoreTargets
 * call takes the first queued card and puts it in the attacker's hand. It pays an optional money
 * cost that adds to the damage, then strikes in the way the card's tier picks. When the queue is
 * empty, the duration drops to 0. Without kg, or once the queue is empty, a plain strike uses the
 * unit's base attack.
 */
using System.Collections.Generic;

public class BoardCardsBehavior : UnitBehavior
{
    public BoardCardsBehavior(BattleUnit unit) : base(unit)
    {
    }

    protected override void ExecuteAction()
    {
        base.ExecuteAction();
        // Only BasicCard entries are queued, kept in board order. The duration equals the number
        // of queued cards.
        if (this.skill.effect == BattleAction.kg)
        {
            this.queuedCards.Clear();
            foreach (Card card in this.triggerBattleUnit.GetTeam().GetBoard())
            {
                if (card is BasicCard)
                {
                    this.queuedCards.Add((BasicCard)card);
                }
            }
            this.skill.duration = this.queuedCards.Count;
            this.triggerBattleUnit.animator.Jump(AnimationClip.skill, 1f, this.skill.name);
        }
    }

    protected override void UpdateState()
    {
        this.Last();
    }

    protected override int ScoreTargets()
    {
        if (this.skill.effect == BattleAction.kg && this.queuedCards.Count > 0)
        {
            int total = 0;
            if (this.queuedCards[0] != null)
            {
                this.triggerBattleUnit.SetCard(this.queuedCards[0]);
                // For example, durable 10, MarketMultiple() 1 and GetValue() 0.5 give 10 * 2 * 1.5
                // = 30.
                int cost = (int)(this.queuedCards[0].durable * (GameSession.Single().MarketMultiple() + 1) * (1f + this.skill.GetValue()));
                // The team's money is a string that int.Parse reads each time. If the team can
                // pay, the cost is taken and added to the hit. If not, the cost becomes 0 and the
                // card still strikes at normal power.
                if (cost <= int.Parse(this.triggerBattleUnit.controller.gameController.GetTeam().money))
                {
                    this.triggerBattleUnit.controller.gameController.GetTeam().AddMoney(-cost);
                }
                else
                {
                    cost = 0;
                }
                switch (this.queuedCards[0].tier)
                {
                case ItemTier.im:
                    // Random.Range(0, 100) returns 0 to 99, so a crit of 30 succeeds on 30 of the
                    // 100 rolls. A crit doubles power plus cost, and a miss adds the card's amount
                    // to the attack bonus instead.
                    if (this.triggerBattleUnit.GetCrit() > UnityEngine.Random.Range(0, 100))
                    {
                        total = this.goalBattleUnit.DrainHp(this.triggerBattleUnit, (this.triggerBattleUnit.ExecuteHp() + cost) * 2, DamageKind.fd, ValueType.ex, false);
                    }
                    else
                    {
                        total = this.goalBattleUnit.DrainHp(this.triggerBattleUnit, this.triggerBattleUnit.ExecuteHp() + cost, DamageKind.inner, ValueType.ex, false);
                        this.triggerBattleUnit.AddAtk(this.triggerBattleUnit.GetCard().amount);
                    }
                    if (total > 0)
                    {
                        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 89), null);
                        this.GenerateFloatingText(this.goalBattleUnit, Localizer.Translate("", true, 470), 1.5f);
                    }
                    break;
                case ItemTier.io:
                    total = this.goalBattleUnit.DrainHp(this.triggerBattleUnit, this.triggerBattleUnit.ExecuteHp() + cost, DamageKind.inner, ValueType.ex, false);
                    if (total > 0)
                    {
                        this.GenerateFloatingText(this.goalBattleUnit, Localizer.Translate("", true, 173), 1.5f);
                        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 127), null);
                        // The card's chance is a percent: on success the target gets a turn of fw,
                        // and otherwise the attacker gains the card's amount as defence.
                        if (this.triggerBattleUnit.GetCard().chance > UnityEngine.Random.Range(0, 100))
                        {
                            this.GenerateFloatingText(this.goalBattleUnit, Localizer.Translate("", true, 348), 2f);
                            this.goalBattleUnit.statuses.Get(StatusEffectType.Kind.fw).AddTurns(1);
                        }
                        else
                        {
                            this.triggerBattleUnit.AddDef(this.triggerBattleUnit.GetCard().amount);
                        }
                    }
                    break;
                case ItemTier.ip:
                    total = this.goalBattleUnit.DrainHp(this.triggerBattleUnit, this.triggerBattleUnit.ExecuteHp() + cost, DamageKind.inner, ValueType.ex, false);
                    if (total > 0)
                    {
                        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 484), null);
                        this.GenerateFloatingText(this.goalBattleUnit, Localizer.Translate("", true, 467), 1.5f);
                        // The heal uses the card's drain share of the hp the target lost.
                        this.triggerBattleUnit.GainHpByPoint((int)(total * this.triggerBattleUnit.GetCard().GetDrainShare()), true, DamageKind.inner, false);
                    }
                    break;
                case ItemTier.iq:
                    // The fg kind takes off only half of the target's defence.
                    total = this.goalBattleUnit.DrainHp(this.triggerBattleUnit, this.triggerBattleUnit.ExecuteHp() + cost, DamageKind.fg, ValueType.ex, false);
                    if (total > 0)
                    {
                        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 307), null);
                        this.GenerateFloatingText(this.goalBattleUnit, Localizer.Translate("", true, 156), 1.5f);
                    }
                    break;
                // Hits every standing unit on the target's side, scaled by targetRate for the
                // chosen one and by splashRate for the rest. The sum of these hits is returned.
                case ItemTier.first_move:
                    foreach (BattleUnit target in this.goalBattleUnit.GetTeam().units)
                    {
                        if (target.GetUnit(false) != null)
                        {
                            int dealt = target.DrainHp(this.triggerBattleUnit, (int)((this.triggerBattleUnit.ExecuteHp() + cost) * ((target == this.goalBattleUnit) ? this.triggerBattleUnit.GetCard().targetRate : this.triggerBattleUnit.GetCard().splashRate)), DamageKind.inner, ValueType.ex, false);
                            total += dealt;
                            if (dealt > 0)
                            {
                                AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 209), null);
                                this.GenerateFloatingText(target, Localizer.Translate("", true, 180), 1.5f);
                            }
                        }
                    }
                    break;
                }
            }
            // The head card is removed in every case, even when it was null or its tier struck
            // nothing, so each call moves the queue forward by one.
            this.queuedCards.RemoveAt(0);
            if (this.queuedCards.Count <= 0)
            {
                this.skill.duration = 0;
            }
            return total;
        }
        // Uses the unit's own GetAtk(), without buffs, weapon or magic card, although DrainHp
        // still takes off defence and shield.
        int result = this.goalBattleUnit.DrainHp(this.triggerBattleUnit, this.triggerBattleUnit.GetUnit(false).GetAtk(), DamageKind.inner, ValueType.ex, false);
        if (result > 0)
        {
            AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 383), null);
        }
        return result;
    }

    private List<BasicCard> queuedCards = new List<BasicCard>();
}
