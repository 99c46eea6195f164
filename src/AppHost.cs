/// <summary>The host: plays sounds and voices, and passes on requests to open links.</summary>
public class AppHost
{
    private static AppHost instance;

    public static AppHost Single() => instance ?? (instance = new AppHost());

    public string lastSound;

    /// <summary>Hears the touches while a timed touch runs.</summary>
    public HedgehogTeam.EasyTouch.nz touchHandler;

    public string lastRequest;

    public void SayWithNoBalloon(string sound, HedgehogTeam.EasyTouch.nz onTouch)
    {
        lastSound = sound;
        if (onTouch != null) touchHandler = onTouch;
    }

    /// <summary>Stand-in for opening the chat group: the request is only reported.</summary>
    public void goToQQ(string link) => lastRequest = link;
}
