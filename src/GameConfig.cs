public static class GameConfig
{
    /// <summary>Fallen units may not be sent to battle.</summary>
    public static bool blockFallenUnits = true;

    /// <summary>What the city was last left for.</summary>
    public static BaseCityMenu.CityExit lastCityAction;

    /// <summary>A unit's name as the screens show it.</summary>
    public static string DisplayName(string name) => name ?? "";
}
