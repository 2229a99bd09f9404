/*
 * Unity view for one kitchen up cell. It binds to a cell view model and fills the title, icon and
 * description. It restyles its frame and purchase button whenever the model's state stream emits,
 * and pushes progress text from the model straight into the button label. SetViewModel may be
 * called again with a new model, and earlier subscriptions are dropped first.
 */
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class KitchenUpCellView : SectionElementView
{
    #region References

    [Header("References")]
    [SerializeField]
    private MultiStateImage cellFrame;

    [SerializeField]
    private KitchenUpButtonView kitchenUpButton;

    #endregion

    #region Components

    [Header("Components")]
    [SerializeField]
    private TextMeshProUGUI titleLabel;

    [SerializeField]
    private Image icon;

    [SerializeField]
    private TextMeshProUGUI descriptionLabel;

    [SerializeField]
    private SpriteFountainView starFountainView;

    #endregion

    protected KitchenUpCellViewModel kitchenUpCellViewModel;

    private readonly CompositeDisposable viewModelSubscriptions = new CompositeDisposable();


    public override void SetViewModel(SectionElementViewModel viewModel)
    {
        base.SetViewModel(viewModel);

        // Disposes the subscriptions to any previous view model, so a reused cell reacts only to
        // the new one.
        viewModelSubscriptions.Clear();
        kitchenUpCellViewModel = (KitchenUpCellViewModel)viewModel;
        // TakeUntilDestroy also ends both subscriptions when this GameObject is destroyed.
        kitchenUpCellViewModel.KitchenUpStateChangeStream.TakeUntilDestroy(this).Subscribe(SetState).AddTo(viewModelSubscriptions);
        kitchenUpCellViewModel.KitchenUpProgressChangeStream.TakeUntilDestroy(this).Subscribe(SetButtonLabel).AddTo(viewModelSubscriptions);
        kitchenUpButton.SetViewModel(kitchenUpCellViewModel.CreateKitchenUpButtonViewModel());
        // The view model emitted its first state inside its own constructor, before this view
        // subscribed. The Subject does not replay it, so the current state is applied here by
        // hand.
        SetState(kitchenUpCellViewModel.CurrentState);
        starFountainView.SetViewModel(kitchenUpCellViewModel.CreateStarFountainViewModel());
    }

    private void SetState(KitchenUpState state)
    {
        // An unavailable kitchen up hides the whole cell, and nothing else is updated.
        if (!kitchenUpCellViewModel.Available)
        {
            gameObject.SetActive(false);
            return;
        }

        SetKitchenUpInfo();
        kitchenUpButton.SetButtonLook(state);

        // The frame index follows the state: 0 for purchased, 1 for real currency, 2 for stars.
        // Any other state keeps the current frame and label text.
        switch (state)
        {
            case KitchenUpState.Purchased:
                SetLookForPurchased();
                break;
            case KitchenUpState.PurchasableWithRealCurrency:
                SetLookForRealCurrency();
                break;
            case KitchenUpState.PurchasableWithStars:
                SetLookForStarsCurrency();
                break;
            default:
                break;
        }
    }

    private void SetKitchenUpInfo()
    {
        titleLabel.text = kitchenUpCellViewModel.Name;
        icon.sprite = kitchenUpCellViewModel.Icon;
        descriptionLabel.text = kitchenUpCellViewModel.Description;
    }

    protected virtual void SetLookForPurchased()
    {
        cellFrame.SetState(0);
        kitchenUpCellViewModel.GetButtonText(SetButtonLabel);
    }

    private void SetButtonLabel(string text)
    {
        kitchenUpButton.SetButtonLabelText(kitchenUpCellViewModel.CurrentState, text);
    }

    protected void SetLookForRealCurrency()
    {
        cellFrame.SetState(1);
        kitchenUpCellViewModel.GetButtonText(SetButtonLabel);
    }

    protected void SetLookForStarsCurrency()
    {
        cellFrame.SetState(2);
        kitchenUpCellViewModel.GetButtonText(SetButtonLabel);
    }
}
