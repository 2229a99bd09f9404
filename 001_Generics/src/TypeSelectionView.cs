/*
 * Connects the seven serialized part buttons to view models that TypeSelectionViewModel creates,
 * one per preview part. Each creation call subscribes the button to the shared selection and
 * gender streams and syncs its initial state. The buttons therefore act as one group in which
 * selecting a part deselects the rest.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;

public class TypeSelectionView : MonoBehaviour {

    [Header("Type Select Buttons")]
    [SerializeField]
    private TypeSelectButtonView hairButton;

    [SerializeField]
    private TypeSelectButtonView skinButton;

    [SerializeField]
    private TypeSelectButtonView clothButton;

    [SerializeField]
    private TypeSelectButtonView hatButton;

    [SerializeField]
    private TypeSelectButtonView glassesButton;

    [SerializeField]
    private TypeSelectButtonView facialHairButton;

    [SerializeField]
    private TypeSelectButtonView earringsButton; 

    public TypeSelectionViewModel ViewModel { get; private set; }

    public void SetViewModel(TypeSelectionViewModel viewModel) {
        ViewModel = viewModel;

        hairButton.SetViewModel(
            ViewModel.CreateViewModelForTypeSelectButton(CustomizablePreviewPart.Hair, Gender.Unisex)
        );

        skinButton.SetViewModel(
            ViewModel.CreateViewModelForTypeSelectButton(CustomizablePreviewPart.Skin, Gender.Unisex)
        );

        clothButton.SetViewModel(
            ViewModel.CreateViewModelForTypeSelectButton(CustomizablePreviewPart.Cloth, Gender.Unisex)
        );

        hatButton.SetViewModel(
            ViewModel.CreateViewModelForTypeSelectButton(CustomizablePreviewPart.Hat, Gender.Unisex)
        );

        glassesButton.SetViewModel(
            ViewModel.CreateViewModelForTypeSelectButton(CustomizablePreviewPart.Glasses, Gender.Unisex)
        );

        // Facial hair is limited to Male and earrings to Female, while every other part is
        // available to both genders.
        facialHairButton.SetViewModel(
            ViewModel.CreateViewModelForTypeSelectButton(CustomizablePreviewPart.FacialHair, Gender.Male)
        );

        earringsButton.SetViewModel(
            ViewModel.CreateViewModelForTypeSelectButton(CustomizablePreviewPart.Earrings, Gender.Female)
        );
    }
}
