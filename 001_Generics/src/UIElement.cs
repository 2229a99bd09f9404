using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A piece of the GUI that the GUIController initializes once the menu exists; a scroll may stop
/// drawing it while it is out of view.
/// </summary>
public class UIElement : MonoBehaviour
{
    public RectTransform RectTransform
    {
        get { return (RectTransform)transform; }
    }

    protected virtual void Awake()
    {
    }

    public virtual void Initialize()
    {
    }

    /// <summary>
    /// A highlighted element draws above the others through its own canvas; this ends that.
    /// </summary>
    protected void DisableHighlightingCanvas()
    {
        var canvas = GetComponent<Canvas>();
        if (canvas != null)
            canvas.overrideSorting = false;
    }

    public void SetRendering(bool isRendering)
    {
        foreach (var graphic in GetComponentsInChildren<Graphic>(true))
            graphic.enabled = isRendering;
    }
}
