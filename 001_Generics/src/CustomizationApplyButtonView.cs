/*
 * After the base setup, fills the child TextMeshPro label with the localized apply text,
 * uppercased before replacing #1 with a star sprite of iconSize and #2 with 1.
 */
using UnityEngine;

public class CustomizationApplyButtonView : ReactiveButtonView
{
    [Header("Parameters")]
    [SerializeField] private int iconSize;

    private TMPro.TextMeshProUGUI buttonLabel;

    public override void SetViewModel(ReactiveButtonViewModel viewModel)
    {
        base.SetViewModel(viewModel);

        buttonLabel = GetComponentInChildren<TMPro.TextMeshProUGUI>();
        string spriteReplacement = $"<size={iconSize}><sprite name=star></size>";
        buttonLabel.text = I2.Loc.ScriptLocalization.CUSTOMIZATION.APPLY.ToUpper().Replace("#1", spriteReplacement).Replace("#2", 1.ToString());
    }
}
