public partial class BattleAi
{
}
