using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

/// <summary>The player's session: level, gold, the units stored, codes used; kept in a save file.</summary>
public class GameSession
{
    /// <summary>Where the session is read from and saved to.</summary>
    public static string SavePath = Path.Combine(System.AppContext.BaseDirectory, "data", "session.json");

    private static readonly JsonSerializerOptions Options = new JsonSerializerOptions
    {
        IncludeFields = true,
        WriteIndented = true,
        Converters = { new JsonStringEnumConverter() }
    };

    private static GameSession instance;

    public int level;
    public int gold;
    public bool flag;
    public List<string> usedCodes = new List<string>();
    public List<string> giftCodes = new List<string>();
    public List<BattleUnit2> units = new List<BattleUnit2>();

    [JsonIgnore]
    public List<Card> forgedPieces = new List<Card>();

    [JsonIgnore]
    public bool selectionChanged;

    public static GameSession Single()
    {
        if (instance == null)
        {
            instance = File.Exists(SavePath)
                ? JsonSerializer.Deserialize<GameSession>(File.ReadAllText(SavePath), Options)
                : new GameSession();
        }
        return instance;
    }

    /// <summary>Starts over from the save file.</summary>
    public static void Reload() => instance = null;

    public void Save() => File.WriteAllText(SavePath, JsonSerializer.Serialize(this, Options));

    public int MarketMultiple() => level;

    public BattleUnit2 FindUnit(string name) => units.Find(u => u.name == name);

    public bool GetFlag() => flag;

    public void SetFlag(bool value) => flag = value;

    public int GetGold() => gold;

    public void AddGold(int amount) => gold += amount;

    public bool cn(string code) => usedCodes.Contains(code);

    public void cm(string code) => usedCodes.Add(code);

    public bool cl(string code) => giftCodes.Contains(code);

    public void ck(string code) => giftCodes.Add(code);
}
