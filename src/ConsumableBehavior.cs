/// <summary>
/// Fires a gray projectile that, instead of dealing damage, lowers the power of the target side's
/// current card and shows the amount taken.
/// </summary>
public class ConsumableBehavior : UnitBehavior
{
    public ConsumableBehavior(BattleUnit unit) : base(unit)
    {
    }

    protected override int ScoreTargets()
    {
        if (this.goalBattleUnit.DrainHp(this.triggerBattleUnit, 0, DamageKind.ff, ValueType.ey, false) > 0 && this.goalBattleUnit.team.currentCard != null)
        {
            // The cut is the current card's durable × this card's targetRate, raised to this
            // card's amount if lower. Durable 40 at 0.25 gives 10; an amount of 15 lifts it to 15.
            // This runs only if the zero-damage DrainHp returns positive.
            int amount = (int)(this.goalBattleUnit.team.currentCard.durable * this.triggerBattleUnit.GetCard().targetRate);
            amount = ((amount < this.triggerBattleUnit.GetCard().amount) ? this.triggerBattleUnit.GetCard().amount : amount);
            this.goalBattleUnit.animator.Jump(AnimationClip.skill, 1f, Localizer.Translate("", true, 474) + amount);
            this.goalBattleUnit.team.AdjustCurrentCard(-amount);
        }
        return 0;
    }

    protected override void ExecuteAction()
    {
        this.SendColoredEffect(Localizer.Translate("", true, 423), UnityEngine.Color.gray);
    }

    protected override void UpdateState()
    {
        this.Land();
    }
}
