/*
 * Builds GameObject trees from a JSON table and hands out sprites. The table is read once, when
 * GetInstance first runs. LoadView makes a root named after the view, then puts each entry's
 * components on the root (empty key) or on a new child under it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;
using UnityEngine.UI;

/// <summary>Makes views from data/views.json (each view: its children by name, "" for itself,
/// with their components) and gives sprites; missing art is a blank sprite of the name.</summary>
public class AssetLoader
{
    /// <summary>
    /// Only the constructor reads this, so a new path counts only if it is set before the first
    /// GetInstance call.
    /// </summary>
    public static string ViewsPath = Path.Combine(AppContext.BaseDirectory, "data", "views.json");

    private static AssetLoader instance;

    /// <summary>
    /// View name, then child name, then the names of the components to add.
    /// </summary>
    private readonly Dictionary<string, Dictionary<string, string[]>> views;

    private AssetLoader()
    {
        views = JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string[]>>>(File.ReadAllText(ViewsPath));
    }

    public static AssetLoader GetInstance() => instance ?? (instance = new AssetLoader());

    public GameObject LoadView(string name)
    {
        GameObject root = new GameObject(name);
        // A view name absent from the table makes the dictionary indexer throw
        // KeyNotFoundException.
        foreach (KeyValuePair<string, string[]> part in views[name])
        {
            GameObject target = root;
            if (part.Key.Length > 0)
            {
                target = new GameObject(part.Key);
                target.transform.SetParent(root.transform);
            }
            foreach (string component in part.Value)
            {
                Add(target, component);
            }
        }
        return root;
    }

    private static void Add(GameObject target, string component)
    {
        switch (component)
        {
            case "Text": target.AddComponent<Text>(); break;
            case "Button": target.AddComponent<Button>(); break;
            case "Image": target.AddComponent<Image>(); break;
            case "Slider": target.AddComponent<Slider>(); break;
            case "InputField": target.AddComponent<InputField>(); break;
            default: target.transform.SetParent(target.transform.parent); break;
        }
    }

    /// <summary>
    /// Each call returns a new Sprite carrying only the name.
    /// </summary>
    public Sprite LoadSprite(string name) => new Sprite { name = name };
}
