using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>The game's controller: the team, the message box and the number dialog.</summary>
public class GameController : MonoBehaviour
{
    public static GameController Instance;

    public MessageBox messageBox;

    public NumberDialog numberDialog;

    public SmallMap smallMap;

    private readonly Team team = new Team();

    private void Awake()
    {
        Instance = this;
    }

    public Team GetTeam() => team;

    /// <summary>The key the redeem codes of this install are checked with.</summary>
    public string baq() => SystemInfo.deviceUniqueIdentifier;
}

/// <summary>A message, with OK and Cancel where it asks.</summary>
public class MessageBox : MonoBehaviour
{
    public Text Message;
    public Button OkButton;
    public Button CancelButton;

    public void Show(string text, bool closable) => ShowTitled(null, text, closable);

    public void ShowTitled(string title, string text, bool closable)
    {
        gameObject.SetActive(true);
        Message.text = title == null ? text : title + ": " + text;
        OkButton.onClick.RemoveAllListeners();
        CancelButton.onClick.RemoveAllListeners();
        OkButton.onClick.AddListener(() => gameObject.SetActive(false));
    }

    /// <summary>Asks; a handler that answers false closes the box.</summary>
    public void Ask(string text, Func<bool> ok, Func<bool> cancel, bool closable)
    {
        ShowTitled(null, text, closable);
        OkButton.onClick.RemoveAllListeners();
        OkButton.onClick.AddListener(() => { if (!ok()) gameObject.SetActive(false); });
        CancelButton.onClick.AddListener(() => { if (!cancel()) gameObject.SetActive(false); });
    }
}

/// <summary>Asks for a number up to a limit.</summary>
public class NumberDialog : MonoBehaviour
{
    public Text Title;
    public InputField Number;
    public Button OkButton;

    public int limit;

    public void Ask(int max, string title, string text, Action<int> done)
    {
        gameObject.SetActive(true);
        limit = max;
        Title.text = title + " " + text + " (<= " + max + ")";
        Number.text = "";
        OkButton.onClick.RemoveAllListeners();
        OkButton.onClick.AddListener(() =>
        {
            gameObject.SetActive(false);
            int.TryParse(Number.text, out int n);
            n = Math.Clamp(n, 0, Math.Max(0, max));
            if (done != null && n > 0) done(n);
        });
    }
}

/// <summary>The team: its units, gold, money, supplies, renown and bag.</summary>
public class Team
{
    public int gold;
    public int supplies;
    public int renown;

    /// <summary>Money kept as text.</summary>
    public string money = "0";

    public PlayerBag bag = new PlayerBag();

    public List<BattleUnit2> GetUnits() => GameSession.Single().units;

    public int GetGold() => gold;

    public void AddGold(int amount) => gold += amount;

    public void AddSupplies(int amount) => supplies += amount;

    public void AddRenown(int amount) => renown += amount;

    public void AddMoney(int amount) => money = (int.Parse(money) + amount).ToString();

    public PlayerBag GetBag() => bag;
}

/// <summary>The team's bag: equipment and other things, these counted by their count.</summary>
public class PlayerBag
{
    public List<Card> equipment = new List<Card>();
    public List<Card> items = new List<Card>();

    public List<Card> GetEquipment() => equipment;

    public List<Card> GetItems() => items;

    public void AddItem(string name, int count)
    {
        Card card = items.Find(c => c.name == name);
        if (card == null) items.Add(new Card { name = name, count = count });
        else card.count += count;
    }

    public Card FindItem(string name, int count) => items.Find(c => c.name == name && c.count >= count);

    public void RemoveItem(string name, int count)
    {
        Card card = items.Find(c => c.name == name);
        if (card == null) return;
        card.count -= count;
        if (card.count <= 0) items.Remove(card);
    }

    /// <summary>Drops the pieces worn out for good.</summary>
    public void DropWornOut() => equipment.RemoveAll(c => c.maxDurable <= 0);

    public void Save() => GameSession.Single().Save();
}
