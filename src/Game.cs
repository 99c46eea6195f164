using System.Collections.Generic;

/// <summary>Opens screens: every layout hears each state change and opens on its own.</summary>
public class Game
{
    public enum LayoutState
    {
        t, u, bq, bt, bw, cg, be, bh, Pack_Sell
    }

    private static Game instance;

    public static Game GetInstance() => instance ?? (instance = new Game());

    public readonly List<BaseLayout> layouts = new List<BaseLayout>();

    public void ChangeState(LayoutState state, object data)
    {
        foreach (BaseLayout layout in layouts.ToArray())
        {
            layout.HandleUiMessage(state, data);
        }
    }
}
