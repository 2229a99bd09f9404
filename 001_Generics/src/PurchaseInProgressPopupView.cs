/*
 * Shows the purchase-in-progress text by copying the view model's Info into the label after the
 * base setup.
 */
using UnityEngine;

public class PurchaseInProgressPopupView<T> : BasePopupView<T> where T : PurchaseInProgressPopupViewModel
{
    [SerializeField] private TMPro.TextMeshProUGUI infoLabel;
    
    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);
        infoLabel.text = viewModel.Info;
    }
}
