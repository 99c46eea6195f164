using System.Collections.Generic;
using UnityEngine.UI;

public delegate void Callback();

public delegate void ActionHandler(int choice, List<Button> buttons);

public class City
{
    private readonly string name;

    public City(string name) => this.name = name;

    public string rc() => name;
}

/// <summary>A row of buttons; a press tells bjj which one.</summary>
public class cq
{
    public event ActionHandler bjj;

    public readonly List<Button> buttons = new List<Button>();

    public cq(string[] labels)
    {
        foreach (string label in labels)
        {
            Button button = new UnityEngine.GameObject(label).AddComponent<Button>();
            int choice = buttons.Count;
            button.onClick.AddListener(() => bjj?.Invoke(choice, buttons));
            buttons.Add(button);
        }
    }

    /// <summary>The row is done with: its buttons go.</summary>
    public void rt() => buttons.Clear();
}

/// <summary>A city's menu: its title, lists, messages and the buttons offered.</summary>
public class BaseCityMenu
{
    public enum s
    {
        ep = 1
    }

    public GameController oo;

    public City @or;

    public BaseCityMenu parent;

    /// <summary>The row of buttons offered last.</summary>
    public cq on;

    /// <summary>When the timed touch began, in milliseconds.</summary>
    public double ot;

    public string title;

    public readonly List<string[]> lists = new List<string[]>();

    public readonly List<string> messages = new List<string>();

    public readonly List<Button> callbacks = new List<Button>();

    public BaseCityMenu(GameController controller, City city, BaseCityMenu parent)
    {
        oo = controller;
        @or = city;
        this.parent = parent;
    }

    public PlayerBag op => oo.GetTeam().bag;

    public void kg(string key, string text) => title = AppendLocaleSuffix(key) + text;

    public void kh(string[] entries)
    {
        string[] shown = new string[entries.Length];
        for (int i = 0; i < entries.Length; i++) shown[i] = AppendLocaleSuffix(entries[i]);
        lists.Add(shown);
    }

    /// <summary>Shows entries again, the one at index chosen.</summary>
    public void kv(int index, string[] entries)
    {
        kh(entries);
        messages.Add("#" + index);
    }

    /// <summary>Says a message; a callback makes it a button.</summary>
    public void ko(string title, string text, Callback callback)
    {
        messages.Add(title + text);
        if (callback != null)
        {
            Button button = new UnityEngine.GameObject(title).AddComponent<Button>();
            button.onClick.AddListener(() => callback());
            callbacks.Add(button);
        }
    }

    public cq kp(string[] labels) => on = new cq(labels);

    /// <summary>Hook: a city adds the suffix of its own dialect to a key.</summary>
    protected virtual string AppendLocaleSuffix(string key) => key;

    /// <summary>Hook: what a city does for an action.</summary>
    public virtual void RunAction(string action, int index = 0)
    {
    }
}
