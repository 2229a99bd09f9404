using TMPro;
using UnityEngine;

/// <summary>
/// Gives a TextMeshPro label's text and the size that text needs.
/// </summary>
public class ResponsiveTextMeshProAdapter
{
    private readonly TextMeshProUGUI label;

    public ResponsiveTextMeshProAdapter(TextMeshProUGUI label)
    {
        this.label = label;
    }

    public string Text
    {
        get { return label.text; }
        set { label.text = value; }
    }

    public Vector2 PreferredSize
    {
        get { return new Vector2(label.preferredWidth, label.preferredHeight); }
    }
}
