using TMPro;
using UnityEngine;

/// <summary>
/// Closed generic type so Unity can attach it as a component; shows the missing coins.
/// </summary>
public class YouNeedCoinsPopupViewWrapper : TwoOptionsPopupView<YouNeedCoinsPopupViewModel>
{
    [SerializeField]
    private TextMeshProUGUI missingCoinsLabel;

    protected override void OpenPopup()
    {
        transform.SetAsLastSibling();
        missingCoinsLabel.text = new PriceFormatter().FormatOther(ViewModel.MissingCoins);
        base.OpenPopup();
    }
}
