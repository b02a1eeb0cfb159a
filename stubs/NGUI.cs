// Stand-in for NGUI, the UI kit (only the members the scripts call). NGUI delivers a tap as
// OnPress(true) then OnPress(false) to the tapped object; the host sends those messages.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text = "";
    public Color color = Color.white;
}

public class UISprite : MonoBehaviour
{
    public float fillAmount = 1f;
}

public class UITweener : MonoBehaviour
{
    /// <summary>How many times the tween was played, and in which direction last.</summary>
    public int plays;
    public bool playedForward;

    public void Play(bool forward)
    {
        enabled = true;
        plays++;
        playedForward = forward;
    }
}
