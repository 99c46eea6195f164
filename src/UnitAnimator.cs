using UnityEngine;

/// <summary>Plays a unit's animations; what it plays is named over the unit.</summary>
public class UnitAnimator : MonoBehaviour
{
    public AnimationClip clip;

    public void Jump(AnimationClip a, float speed, string text)
    {
        clip = a;
        GetComponent<BattleUnit>().ShowFloatingText("<" + a + "> " + text);
    }
}
