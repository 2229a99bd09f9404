using UnityEngine;

/// <summary>
/// Sets a label's text and resizes its container to fit it, on the axes the rules name.
/// </summary>
public class TextContainerAutoresizer
{
    private readonly ResponsiveTextMeshProAdapter text;
    private readonly RectTransform container;
    private readonly ResponsiveUiRules rules;

    public TextContainerAutoresizer(ResponsiveTextMeshProAdapter text, RectTransform container, ResponsiveUiRules rules)
    {
        this.text = text;
        this.container = container;
        this.rules = rules;
    }

    public void ChangeText(string newText)
    {
        text.Text = newText;
        Vector2 size = text.PreferredSize + rules.Padding;
        Vector2 current = container.sizeDelta;
        container.sizeDelta = new Vector2(
            rules.ResizeWidth ? Mathf.Max(rules.MinSize.x, size.x) : current.x,
            rules.ResizeHeight ? Mathf.Max(rules.MinSize.y, size.y) : current.y);
    }
}
