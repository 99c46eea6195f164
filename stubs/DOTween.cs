// Stand-in for the DOTween plug-in (DG.Tweening). The scripts name its namespace in a using line
// and call none of its tweens, so nothing else stands here.
namespace DG.Tweening
{
    internal static class NamespaceAnchor
    {
    }
}
