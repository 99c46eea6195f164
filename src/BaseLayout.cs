using UnityEngine;

/// <summary>The base of every screen.</summary>
public class BaseLayout : MonoBehaviour
{
    public GameController gameController => GameController.Instance;

    public virtual void HandleUiMessage(Game.LayoutState state, object data)
    {
        OnStateChanged(state, data);
        Open(state, data);
    }

    /// <summary>Hook: a state changed.</summary>
    public virtual void OnStateChanged(Game.LayoutState state, object data)
    {
    }

    /// <summary>Hook: the screen opens for the state it serves.</summary>
    public virtual void Open(Game.LayoutState state, object data)
    {
    }

    /// <summary>A tap closes the screen.</summary>
    public virtual void OnTap(HedgehogTeam.EasyTouch.Gesture gesture)
    {
        gameObject.SetActive(false);
    }

    public virtual void OnSwipeClose(HedgehogTeam.EasyTouch.Gesture gesture)
    {
        gameObject.SetActive(false);
    }

    /// <summary>A screen that closes takes its message with it.</summary>
    protected void OnDisable()
    {
        if (gameController != null && gameController.messageBox != null) gameController.messageBox.gameObject.SetActive(false);
    }
}
