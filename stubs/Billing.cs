// Stand-in for the store (in-app purchases: k.be().bh(kind, count) for the kinds t.eq, t.er,
// t.eu). It sells nothing: every request is answered unpaid and changes nothing.
public enum t
{
    eq = 1, er, eu
}

public class k
{
    private static k instance;

    public static k be() => instance ?? (instance = new k());

    public string lastAnswer;

    public bool bh(t kind, int count)
    {
        lastAnswer = "unpaid: " + kind + " x" + count;
        return false;
    }
}
