using System.Collections.Generic;
using UnityEngine.UI;

public delegate void Callback();

public delegate void ActionHandler(int choice, List<Button> buttons);

public class City
{
    private readonly string name;

    public City(string name) => this.name = name;

    public string GetName() => name;
}

/// <summary>A row of buttons; a press tells Pressed which one.</summary>
public class ButtonRow
{
    public event ActionHandler Pressed;

    public readonly List<Button> buttons = new List<Button>();

    public ButtonRow(string[] labels)
    {
        foreach (string label in labels)
        {
            Button button = new UnityEngine.GameObject(label).AddComponent<Button>();
            int choice = buttons.Count;
            button.onClick.AddListener(() => Pressed?.Invoke(choice, buttons));
            buttons.Add(button);
        }
    }

    /// <summary>The row is done with: its buttons go.</summary>
    public void Clear() => buttons.Clear();
}

/// <summary>A city's menu: its title, lists, messages and the buttons offered.</summary>
public class BaseCityMenu
{
    public enum CityExit
    {
        ep = 1
    }

    public GameController gameController;

    public City currentCity;

    public BaseCityMenu parent;

    /// <summary>The row of buttons offered last.</summary>
    public ButtonRow lastRow;

    /// <summary>When the timed touch began, in milliseconds.</summary>
    public double touchStart;

    public string title;

    public readonly List<string[]> lists = new List<string[]>();

    public readonly List<string> messages = new List<string>();

    public readonly List<Button> callbacks = new List<Button>();

    public BaseCityMenu(GameController controller, City city, BaseCityMenu parent)
    {
        gameController = controller;
        currentCity = city;
        this.parent = parent;
    }

    public PlayerBag teamBag => gameController.GetTeam().bag;

    public void SetTitle(string key, string text) => title = AppendLocaleSuffix(key) + text;

    public void AddList(string[] entries)
    {
        string[] shown = new string[entries.Length];
        for (int i = 0; i < entries.Length; i++) shown[i] = AppendLocaleSuffix(entries[i]);
        lists.Add(shown);
    }

    /// <summary>Shows entries again, the one at index chosen.</summary>
    public void AddChosenList(int index, string[] entries)
    {
        AddList(entries);
        messages.Add("#" + index);
    }

    /// <summary>Says a message; a callback makes it a button.</summary>
    public void Say(string title, string text, Callback callback)
    {
        messages.Add(title + text);
        if (callback != null)
        {
            Button button = new UnityEngine.GameObject(title).AddComponent<Button>();
            button.onClick.AddListener(() => callback());
            callbacks.Add(button);
        }
    }

    public ButtonRow OfferButtons(string[] labels) => lastRow = new ButtonRow(labels);

    /// <summary>Hook: a city adds the suffix of its own dialect to a key.</summary>
    protected virtual string AppendLocaleSuffix(string key) => key;

    /// <summary>Hook: what a city does for an action.</summary>
    public virtual void RunAction(string action, int index = 0)
    {
    }
}
