/*
 * Shows a two-state switch image for gender and gives each tap area its own button view model from
 * GenderSwitchViewModel. The image follows both GenderChangeStream and GenderSetStream, so either
 * kind of update moves it.
 */
using UniRx;
using UnityEngine;

public class GenderSwitchView : MonoBehaviour
{
    [Header("Components")]
    [SerializeField] private MultiStateImage switchButtonImage;
    [SerializeField] private ReactiveButtonView maleTapArea;
    [SerializeField] private ReactiveButtonView femaleTapArea;

    public GenderSwitchViewModel ViewModel { get; private set; }

    public void SetViewModel(GenderSwitchViewModel viewModel)
    {
        ViewModel = viewModel;
        ViewModel.GenderChangeStream.Subscribe(SetSwitchImage);
        viewModel.GenderSetStream.Subscribe(SetSwitchImage);

        maleTapArea.SetViewModel(ViewModel.CreateViewModelForGenderTapArea(Gender.Male));
        femaleTapArea.SetViewModel(ViewModel.CreateViewModelForGenderTapArea(Gender.Female));
    }

    private void SetSwitchImage(Gender gender)
    {
        switch (gender)
        {
            case Gender.Male: switchButtonImage.SetState(MULTISTATE_COMPONENT_STATE.MALE); break;
            // Any other gender value leaves the image unchanged.
            case Gender.Female: switchButtonImage.SetState(MULTISTATE_COMPONENT_STATE.FEMALE); break;
        }
    }
}
