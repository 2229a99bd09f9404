/*
 * Unity component for one spin cell that binds a button to the model's spin button, follows the
 * model's Active and label properties, and styles itself by the spin's currency. SetViewModel sets
 * the static look once. Later Active changes swap the background, toggle between the active and
 * disabled button containers, and move the label into whichever is showing. Subscriptions are
 * released in OnDestroy.
 */
using TMPro;
using UniRx;
using UnityEngine;

public class MicrowaveSpinCellView : MonoBehaviour
{
    [Header("Parameters")]
    [SerializeField]
    private CurrencyDependantSprite cellBackgroundSprites;

    [SerializeField]
    private CurrencyDependantMaterial titleMaterials;

    [SerializeField]
    private CurrencyDependantSprite activeButtonSprites;

    [SerializeField]
    private CurrencyDependantSprite disabledButtonSprites;
    
    [SerializeField]
    private Sprite disabledBackgroundSprite;

    [Header("References")]
    [SerializeField]
    private UnityEngine.UI.Image backgroundImage;

    [SerializeField]
    private TextMeshProUGUI titleLabel;

    [SerializeField]
    private UnityEngine.UI.Image iconImage;

    [SerializeField]
    private ReactiveButtonView button;

    [SerializeField]
    private GameObject activeButtonContainer;

    [SerializeField]
    private Transform activeButtonContentContainer;

    [SerializeField]
    private UnityEngine.UI.Image activeButtonImage;

    [SerializeField]
    private GameObject disabledButtonContainer;

    [SerializeField]
    private UnityEngine.UI.Image disabledButtonImage;

    [SerializeField]
    private TextMeshProUGUI buttonLabel;

    private MicrowaveSpinCellViewModel viewModel;
    
    private DisposeBag disposeBag = new DisposeBag();

    public void SetViewModel(MicrowaveSpinCellViewModel viewModel)
    {
        this.viewModel = viewModel;
        button.SetViewModel(viewModel.CreateSpinButtonViewModel());

        // ReactiveProperty pushes its current value on subscribe, so the initial state is applied
        // right here; SetActive reads viewModel, which is why it is assigned first.
        disposeBag.AddDisposable(viewModel.Active.Subscribe(SetActive));
        disposeBag.AddDisposable(viewModel.ButtonLabelText.Subscribe(SetButtonLabelText));

        SetCellLook();
    }

    protected virtual void SetButtonLabelText(string text)
    {
        buttonLabel.SetText(text);
    }

    private void SetActive(bool active)
    {
        backgroundImage.sprite =
            active ? cellBackgroundSprites.GetOptionForCurrency(viewModel.SpinCurrency) : disabledBackgroundSprite;
        activeButtonContainer.SetActive(active);
        disabledButtonContainer.SetActive(!active);
        // Reparenting keeps the label visible, since only one of the two containers is active at a
        // time.
        buttonLabel.transform.SetParent(active ? activeButtonContentContainer : disabledButtonContainer.transform);
    }

    /// <summary>
    /// Each currency gets its own title material and button sprites from the currency-dependent
    /// options.
    /// </summary>
    private void SetCellLook()
    {
        titleLabel.text = viewModel.SpinName;
        iconImage.sprite = viewModel.SpinIcon;
        titleLabel.fontMaterial = titleMaterials.GetOptionForCurrency(viewModel.SpinCurrency);
        activeButtonImage.sprite = activeButtonSprites.GetOptionForCurrency(viewModel.SpinCurrency);
        disabledButtonImage.sprite = disabledButtonSprites.GetOptionForCurrency(viewModel.SpinCurrency);
    }

    public void OnDestroy()
    {
        disposeBag.ClearDisposables();
    }
}
