using UnityEngine;

/// <summary>Plays a unit's animations; what it plays is named over the unit.</summary>
public class UnitAnimator : MonoBehaviour
{
    public AnimationClip clip;

    public void Jump(AnimationClip clip, float speed, string text)
    {
        this.clip = clip;
        GetComponent<BattleUnit>().ShowFloatingText("<" + clip + "> " + text);
    }
}
