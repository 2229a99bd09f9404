/*
 * Shows one store product cell. SetViewModel casts the given view model to StoreItemCellViewModel,
 * binds the purchase button and fills in the title, star amount, icon and cost. A badge is shown
 * while the product has a bonus that has not yet been obtained, and the cell tracks that through
 * the store's bonus stream.
 */
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class StoreItemCellView : SectionElementView
{
    [SerializeField]
    private ReactiveButtonView purchaseButton;
    [Header("Components")]
    [SerializeField]
    private TextMeshProUGUI titleLabel;
    [SerializeField]
    private TextMeshProUGUI starsAmountLabel;
    [SerializeField]
    private Image icon;
    [SerializeField]
    private GameObject hamsterBadge;
    [SerializeField]
    private TextMeshProUGUI costLabel;

    protected StoreItemCellViewModel storeItemCellViewModel;
    private System.IDisposable bonusSubscription;

    public override void SetViewModel(SectionElementViewModel viewModel)
    {
        base.SetViewModel(viewModel);
        // The cast throws InvalidCastException if any other SectionElementViewModel type is passed
        // in.
        storeItemCellViewModel = (StoreItemCellViewModel)viewModel;

        // The earlier subscription is disposed so that a previous view model stops driving the
        // badge after rebinding.
        if (bonusSubscription != null)
            bonusSubscription.Dispose();
        // AddTo(this) also disposes the subscription when this component's GameObject is
        // destroyed.
        bonusSubscription = storeItemCellViewModel.BonusObtainedStream.Subscribe(SetBonusInfo).AddTo(this);
        purchaseButton.SetViewModel(storeItemCellViewModel.CreatePurchaseButtonViewModel());

        SetStoreItemInfo();
    }

    private void SetBonusInfo(bool bonusObtained)
    {
        // The badge shows only when the product has a bonus and that bonus is not obtained; for
        // example, HasBonus true with bonusObtained false shows it.
        hamsterBadge.SetActive(!bonusObtained && storeItemCellViewModel.HasBonus);
    }

    private void SetStoreItemInfo()
    {
        titleLabel.text = storeItemCellViewModel.ItemName;
        starsAmountLabel.text = storeItemCellViewModel.StarsAmount.ToString();
        icon.sprite = storeItemCellViewModel.Icon;
        // The cost label is filled through a callback, so the text may appear after this method
        // returns.
        storeItemCellViewModel.GetPriceDescription(SetCostLabel);
    }

    public void SetCostLabel(string text)
    {
        costLabel.text = text;
    }
}
