public partial class CityMenu
{
    sealed private partial class ActionState
    {
        /// <summary>The second button sells the offer for its total value; any other closes it.</summary>
        internal void OnSellChoice(int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            if (choice == 1)
            {
                Context.Owner.gameController.GetTeam().AddGold(TotalValue);
                Context.Owner.Say(Localizer.Lookup("gold"), "+" + TotalValue, null);
                return;
            }
            Context.Owner.lastRow.Clear();
        }
    }
}
