using System.Collections.Generic;
using TMPro;
using UnityEngine;

/// <summary>
/// A label coloured by its current state; subclasses may colour through rich text instead.
/// </summary>
public class MultiStateTextMeshProText : UIElement
{
    public enum State
    {
        ACTIVE,
        INACTIVE
    }

    [SerializeField]
    protected TextMeshProUGUI label;
    [SerializeField]
    protected List<Color> colorsForText = new List<Color>();

    protected int currentState;
    protected bool isInitialized;

    public override void Initialize()
    {
        isInitialized = true;
    }

    public void SetState(State state)
    {
        SetState((int)state);
    }

    /// <summary>
    /// The index is stored even when no colour exists for it; the label then keeps its previous
    /// colour.
    /// </summary>
    public virtual void SetState(int stateIndex)
    {
        currentState = stateIndex;
        SetTextColor(stateIndex);
    }

    public void SetText(string text)
    {
        GetLabel().text = text;
    }

    protected virtual void SetTextColor(int colorIndex)
    {
        if (colorIndex >= 0 && colorIndex < colorsForText.Count)
            GetLabel().color = colorsForText[colorIndex];
    }

    /// <summary>
    /// Without an assigned label, the TextMeshProUGUI on the same object is used and kept in label.
    /// </summary>
    private TextMeshProUGUI GetLabel()
    {
        if (label == null)
            label = GetComponent<TextMeshProUGUI>();
        return label;
    }
}
