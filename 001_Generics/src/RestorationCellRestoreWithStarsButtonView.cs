/*
 * Star restore button view. It sets a localized RESTORE label and shows or hides its container
 * from the view model's active stream, which starts hidden.
 */
using TMPro;
using UniRx;
using UnityEngine;

public class RestorationCellRestoreWithStarsButtonView : ReactiveButtonView
{
    #region Components

    [Header("Components")]
    [SerializeField]
    private TextMeshProUGUI buttonLabel;

    [SerializeField]
    private GameObject buttonContainer;

    #endregion

    private RestorationCellRestoreWithStarsButtonViewModel restoreWithStarsButtonViewModel;


    public override void SetViewModel(ReactiveButtonViewModel viewModel)
    {
        restoreWithStarsButtonViewModel = (RestorationCellRestoreWithStarsButtonViewModel)viewModel;
        base.SetViewModel(restoreWithStarsButtonViewModel);
        buttonLabel.text = I2.Loc.ScriptLocalization.RESTORATION.RESTORE.ToUpper();
        // The stream replays its latest value, so the container state is applied as soon as this
        // subscribes.
        restoreWithStarsButtonViewModel.SetActiveStream.Subscribe(buttonContainer.SetActive);
    }
}
