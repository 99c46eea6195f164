public partial class BattleAi
{
    public void ou(Card a) => RemoveFromAllLists(a);
}
