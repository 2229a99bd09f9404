/*
 * Keeps a type-select button in step with its view model: activeness shows or hides the whole
 * object, while selection swaps the backgrounds and the icon and label states.
 */
using UniRx;
using UnityEngine;

public class TypeSelectButtonView : MonoBehaviour
{
    [Header("Components")]
    [SerializeField]
    ReactiveButtonView selectButton;
    [SerializeField]
    GameObject activeBackground;
    [SerializeField]
    GameObject disabledBackground;
    [SerializeField]
    MultiStateImage partIcon;
    [SerializeField]
    MultiStateTextMeshProText partNameLabel;
    public TypeSelectButtonViewModel ViewModel { get; private set; }
    public void SetViewModel(TypeSelectButtonViewModel viewModel)
    {
        ViewModel = viewModel;
        viewModel.ActivenessChangeStream.Subscribe(SetActive);
        viewModel.SelectionChangeStream.Subscribe(SetSelection);
        selectButton.SetViewModel(viewModel.CreateViewModelForSelectButton());
        // Current values are applied directly, so the view is right before either stream emits.
        SetActive(viewModel.IsActive);
        SetSelection(viewModel.IsSelected);
    }
    /// <summary>
    /// Selection only changes the visuals; the button itself stays shown, unlike an activeness
    /// change.
    /// </summary>
    void SetSelection(bool selected) { if (selected) SetSelected(); else SetDeselected(); }
    /// <summary>
    /// The selected state shows the active background with ACTIVE states; the deselected state
    /// mirrors it with the disabled background and INACTIVE states.
    /// </summary>
    void SetSelected()
    {
        activeBackground.SetActive(true);
        disabledBackground.SetActive(false);
        partIcon.SetState(MultiStateImage.State.ACTIVE);
        partNameLabel.SetState(MultiStateTextMeshProText.State.ACTIVE);
    }
    void SetDeselected()
    {
        activeBackground.SetActive(false);
        disabledBackground.SetActive(true);
        partIcon.SetState(MultiStateImage.State.INACTIVE);
        partNameLabel.SetState(MultiStateTextMeshProText.State.INACTIVE);
    }
    void SetActive(bool active) => gameObject.SetActive(active);
}
