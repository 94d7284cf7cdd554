// Stand-in for NGUI: widgets, buttons, tweens and the click listener as plain data on GameObjects; nothing is drawn.
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
}

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
}

public class UILabel : UIWidget
{
    public string text = string.Empty;
}

public class UISprite : UIWidget
{
    public string spriteName = string.Empty;
}

/// <summary>
/// A sprite of the icon atlases; spriteName names the icon.
/// </summary>
public class UISprite_Icon : UISprite
{
}

/// <summary>
/// A bar filled to value, from 0 to 1.
/// </summary>
public class UISlider : UIWidget
{
    public float value;
}

/// <summary>
/// Lays its active children out in a row, cellWidth apart, in the order they were added.
/// </summary>
public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f;

    public void Reposition()
    {
        int Column = 0;
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform Child = transform.GetChild(i);
            if (Child.gameObject.activeSelf)
            {
                Child.localPosition = new Vector3(Column++ * cellWidth, 0f, 0f);
            }
        }
    }
}

public static class NGUITools
{
    /// <summary>
    /// A copy of Prefab's tree made a child of Parent (Object.Instantiate).
    /// </summary>
    public static GameObject AddChild(GameObject Parent, GameObject Prefab)
    {
        return Prefab.Clone(Parent.transform);
    }
}

public class UIButtonColor : MonoBehaviour
{
    public Color defaultColor = Color.white;
    public bool isEnabled = true;
}

public class UIButton : UIButtonColor
{
}

/// <summary>
/// A tween goes from its start to its end at once: there are no frames to draw in between.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
    public float tweenFactor;

    public void ResetToBeginning()
    {
        tweenFactor = 0f;
        Apply();
    }

    public void PlayForward()
    {
        tweenFactor = 1f;
        Apply();
    }

    protected abstract void Apply();
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void Apply()
    {
        transform.localPosition = tweenFactor < 1f ? from : to;
    }
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;
    public float value = 1f;

    protected override void Apply()
    {
        value = tweenFactor < 1f ? from : to;
    }
}

/// <summary>
/// Receives the OnClick message that a click sends to its GameObject
/// (gameObject.SendMessage("OnClick")) and passes it to onClick.
/// </summary>
public class UIEventListener : MonoBehaviour
{
    public System.Action<GameObject> onClick;

    public static UIEventListener Get(GameObject Target)
    {
        UIEventListener Listener = Target.GetComponent<UIEventListener>();
        return Listener ?? Target.AddComponent<UIEventListener>();
    }

    void OnClick()
    {
        if (onClick != null)
        {
            onClick(gameObject);
        }
    }
}
