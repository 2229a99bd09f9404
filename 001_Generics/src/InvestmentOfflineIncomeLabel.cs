/*
 * Shows a formatted income string in a colour picked by the current state. Each colour is turned
 * into hex once, and a rich-text color tag is rebuilt whenever the income or the state changes.
 */
using System.Collections.Generic;
using UnityEngine;

public class InvestmentOfflineIncomeLabel : MultiStateTextMeshProText
{
    [Header("Parametrs")]
    [SerializeField] private int coinIconSize;

    private List<string> hexColors;

    private string text;

    public override void Initialize()
    {
        text = string.Empty;

        // Initialize must run before SetCurrentIncome or SetState, because both index this list by
        // currentState.
        hexColors = new List<string>();

        colorsForText.ForEach(x => hexColors.Add(ColorUtility.ToHtmlStringRGBA(x)));
    }

    public void SetCurrentIncome(string formattedCurrentIncome)
    {
        // The "#1" placeholder stays in the stored text so a later SetState can swap in a
        // different colour.
        text = $"<color=#1>{formattedCurrentIncome}</color>";

        SetText(text.Replace("#1", "#" + hexColors[currentState]));
    }

    public override void SetState(int stateIndex)
    {
        base.SetState(stateIndex);

        SetText(text.Replace("#1", "#" + hexColors[currentState]));
    }

    /// <summary>
    /// Left empty because the colour comes from the rich-text tag, not from a vertex colour.
    /// </summary>
    protected override void SetTextColor(int colorIndex)
    {
        
    }
}
