using System.Collections.Generic;

/// <summary>Lays out a city's scenario: its buildings row by row, with their icons.</summary>
public abstract class ScenarioBase
{
    protected GameController controller;
    protected City city;
    protected BaseCityMenu buildingTile;

    public int maxLevel;
    public int playerEffect;
    public int level;
    public string tinyBuildingIcon;
    public string bigBuildingIcon;
    public string leftBuildingIcon;
    public int buildingOffset;
    public int columnWidth;
    public int buildingSpeed;

    public string title;
    public string description;
    public float animationTime;

    /// <summary>Each building: its level, its place and its icons.</summary>
    public readonly List<string> buildings = new List<string>();

    protected ScenarioBase(GameController controller_, City city, BaseCityMenu buildingTile)
    {
        controller = controller_;
        this.city = city;
        this.buildingTile = buildingTile;
    }

    protected void text(string title, string description)
    {
        this.title = title;
        this.description = description;
    }

    /// <summary>Sets the build animation's time and lays the standard buildings.</summary>
    protected void initAnimation()
    {
        animationTime = buildingSpeed / 1000f;
        AddStandardEntries();
    }

    protected abstract void AddStandardEntries();

    protected string resolvePath(string path) => string.IsNullOrEmpty(path) ? path : "Textures/" + path;

    protected void addBuilding(string[] icons) => Lay(level, icons);

    protected void addBuildingManually(string[] icons) => Lay(0, icons);

    private void Lay(int atLevel, string[] icons)
    {
        int n = buildings.Count;
        int x = n % columnWidth * buildingOffset;
        int y = n / columnWidth * buildingOffset;
        buildings.Add("L" + atLevel + " (" + x + "," + y + ") " + string.Join(" ", icons));
    }
}
