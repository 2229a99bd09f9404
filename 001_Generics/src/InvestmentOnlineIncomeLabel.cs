/*
 * Shows the current online income as rich text whose colour follows the label's state. Initialize
 * turns the inherited state colours into RGBA hex strings once. SetCurrentIncome stores a template
 * with a #1 colour placeholder, and SetState redraws that template with the new state's colour, so
 * Initialize must run before either.
 */
using System.Collections.Generic;
using UnityEngine;

public class InvestmentOnlineIncomeLabel : MultiStateTextMeshProText
{
    [Header("Parametrs")]
    [SerializeField] int coinIconSize;

    private List<string> hexColors;
    private string text;

    public override void Initialize() {
        if (isInitialized) {
            return;
        }
        text = string.Empty;
        hexColors = new List<string>();
        colorsForText.ForEach(x => hexColors.Add(ColorUtility.ToHtmlStringRGBA(x)));
        base.Initialize();
    }

    public void SetCurrentIncome(string formattedCurrentIncome) {
		var coinText = string.Format("{0} {1} / s", "<sprite name=coin>", formattedCurrentIncome);

		text = string.Format("<color=#1>{0}</color>", coinText);
		
		// currentState indexes hexColors, so it must stay below the number of colorsForText
		// entries.
		SetText(text.Replace("#1", "#" + hexColors[currentState]));	
    }


    public override void SetState(int stateIndex) {
        base.SetState(stateIndex);
        SetText(text.Replace("#1", "#" + hexColors[currentState]));
    }

    /// <summary>
    /// The empty override leaves the colour entirely to the color tag written into the text.
    /// </summary>
    protected override void SetTextColor(int colorIndex) {
        return;
    }
}
