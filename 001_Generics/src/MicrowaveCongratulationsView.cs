/*
 * MonoBehaviour that shows the microwave reward. SetViewModel subscribes to the view model's
 * activation stream, where true opens the view and animates the bonus and false deactivates the
 * object, and it also wires the claim button. SetBonus fills the image, multiplier, description
 * and claim text separately from opening. Subscriptions are kept in a dispose bag that is cleared
 * on destroy.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UniRx;

public class MicrowaveCongratulationsView : MonoBehaviour
{
    [Header("References")]
    [SerializeField]
    TextMeshProUGUI congratulationsLabel;
    [SerializeField]
    TextMeshProUGUI bonusDescriptionLabel;
    [SerializeField]
    ReactiveButtonView claimButton;
    [SerializeField]
    TextMeshProUGUI claimButtonLabel;
    [SerializeField]
    Image bonusImage;
    [SerializeField]
    TextMeshProUGUI bonusValueLabel;

    [Header("Bonus References")]
    [SerializeField]
    RectTransform bonusContainer;
    [SerializeField]
    UIMovementController bonusMovementController;
    [SerializeField]
    UIScaleController bonusScaleController;
    [SerializeField]
    RectTransform bonusStartingPoint;
    [SerializeField]
    Vector3 bonusTargetScale;
    [SerializeField]
    Vector2 bonusTargetPosition;
    [SerializeField]
    float bonusTransitionDuration;
    [SerializeField]
    Color rewardColorText;

    MicrowaveCongratulationsViewModel viewModel;

    PriceFormatter priceFormatter = new PriceFormatter();
    DisposeBag disposeBag = new DisposeBag();

    /// <summary>
    /// The title is set once here, uppercased, and is not refreshed later.
    /// </summary>
    void Awake()
    {
        congratulationsLabel.text = I2.Loc.ScriptLocalization.MICROWAVE_CONGRATULATIONS.TITLE.ToUpper();
    }
    
    public void SetViewModel(MicrowaveCongratulationsViewModel viewModel)
    {
        this.viewModel = viewModel;

        // One stream is split by value, routing true to OpenView and false to CloseView; both
        // subscriptions are released in OnDestroy.
        disposeBag.AddDisposable(this.viewModel.SetActiveStreamStream.Where(x => x).Subscribe(_ => OpenView()));
        disposeBag.AddDisposable(this.viewModel.SetActiveStreamStream.Where(x => !x).Subscribe(_ => CloseView()));

        // Both controllers get the same duration, and OpenView starts them together, so movement
        // and scaling finish at the same time.
        bonusMovementController.SetDuration(bonusTransitionDuration);
        bonusScaleController.SetDuration(bonusTransitionDuration);

        claimButton.SetViewModel(this.viewModel.ClaimButtonViewModel());
    }

    public void SetBonus(Sprite bonus, string bonusDescription, ModifierType modifierType, int value, double valueWithBonus)
    {
        bonusImage.sprite = bonus;
        // A value of 3 shows "x3"; valueWithBonus feeds only the button text.
        bonusValueLabel.text = string.Format("x{0}", value);
        // The placeholder "#1" becomes a newline, an opening color tag in rewardColorText, and the
        // description.
        bonusDescriptionLabel.text = I2.Loc.ScriptLocalization.MICROWAVE_CONGRATULATIONS.DESCRIPTION.Replace("#1", string.Format("\n<color=#{0}>{1}", ColorUtility.ToHtmlStringRGB(rewardColorText), bonusDescription));
        claimButtonLabel.text = I2.Loc.ScriptLocalization.GENERAL.COLLECT.ToUpper() + " " + InlineButtonRewardDescription.GetInlineTagForModifier(modifierType, valueWithBonus);
    }

    void OpenView()
    {
        // Scale and position are reset before activation, so every opening replays the animation
        // from the starting point to the targets.
        bonusContainer.localScale = Vector3.one;
        bonusContainer.transform.position = bonusStartingPoint.transform.position;
        gameObject.SetActive(true);
        bonusMovementController.LerpTo(bonusTargetPosition);
        bonusScaleController.LerpTo(bonusTargetScale);
    }

    void CloseView()
    {
        gameObject.SetActive(false);
    }

    void OnDestroy()
    {
        disposeBag.ClearDisposables();
        disposeBag = null;
    }
}
