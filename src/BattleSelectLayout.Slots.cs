using UnityEngine;

public partial class BattleSelectLayout
{
    /// <summary>The state the screen was opened for.</summary>
    public Game.LayoutState openedState;

    /// <summary>Lays the team's units out as slots, the chosen ones among the selected.</summary>
    void RefreshSlots()
    {
        if (!needsRefresh) return;
        needsRefresh = false;
        LayoutUtil.ClearChildren(SelectedSlots);
        LayoutUtil.ClearChildren(AvailableSlots);
        foreach (BattleUnit2 unit in gameController.GetTeam().GetUnits())
        {
            GameObject slot = AssetLoader.GetInstance().LoadView("SlotView");
            slot.transform.SetParent(unit.oy ? SelectedSlots : AvailableSlots);
            FillSlotView(slot, unit);
            BindSlotClick(slot, unit);
        }
        EmptyHint.gameObject.SetActive(gameController.GetTeam().GetUnits().Count == 0);
    }

    /// <summary>The extra button takes every unit back out of the selection.</summary>
    void ClearSelection()
    {
        foreach (BattleUnit2 unit in gameController.GetTeam().GetUnits()) unit.oy = false;
        needsRefresh = true;
        RefreshSlots();
    }

    private sealed partial class SlotBinding
    {
        /// <summary>A tap on the slot moves it: with the cap of 5 when opened for bq, else of 3.</summary>
        internal void OnSlotTap()
        {
            if (Owner.openedState == Game.LayoutState.bq) Owner.MoveSlotInverted(SlotView.transform, Unit);
            else Owner.MoveSlot(SlotView.transform, Unit);
        }
    }
}
