public static class GameConfig
{
    /// <summary>Fallen units may not be sent to battle.</summary>
    public static bool pw = true;

    /// <summary>What the city was last left for.</summary>
    public static BaseCityMenu.s pz;

    /// <summary>A unit's name as the screens show it.</summary>
    public static string mj(string name) => name ?? "";
}
