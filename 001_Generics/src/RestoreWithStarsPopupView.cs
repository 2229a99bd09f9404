/*
 * Fills in the text of the star-restore popup after its buttons are bound: an info line with a
 * number substituted for "#1", and a cost label that ends in a sized star sprite.
 */
using I2.Loc;
using TMPro;
using UnityEngine;

public class RestoreWithStarsPopupView<T> : RestorePopupView<T> where T : RestorePopupViewModel
{
    #region Private editor fields
    [Header("Components")]
    [SerializeField]
    private TextMeshProUGUI infoLabel;
    [SerializeField]
    private TextMeshProUGUI costLabel;

    [Header("Parameters")]
    [SerializeField]
    private int currencyIconSize;
    #endregion

    #region Public methods
    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);

        // Rich-text tag that draws the star sprite at currencyIconSize.
        string starIconText = $"<size={currencyIconSize}>{"<sprite name=star>"}</size>";

        infoLabel.text = ScriptLocalization.RESTORATION.RESTORE_FOR_STARS_POPUP_INFO.Replace("#1", 20d.ToString()); ;
        // Reads as the uppercased restore word, then 150, then the star tag.
        costLabel.text = string.Format($"{ScriptLocalization.RESTORATION.RESTORE.ToUpper()} {150.ToString()} {starIconText}");
    }
    #endregion
}
