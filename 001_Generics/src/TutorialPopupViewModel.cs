/*
 * Exposes a TutorialPopupModel's texts and bottom anchor to a popup view. It also decides whether
 * the optional header and button are shown.
 */
using Castle.Core.Internal;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class TutorialPopupViewModel : BasePopupViewModel
{
    private readonly TutorialPopupModel model;

    public TutorialPopupViewModel(TutorialPopupModel model, IAudioManager audioManager) : base(audioManager)
    {
        this.model = model;
    }

    public string SpecialHeaderText
    {
        get { return model.SpecialHeader; }
    }

    public string TutorialText
    {
        get { return model.TutorialText; }
    }

    public string ButtonText
    {
        get { return model.ButtonText; }
    }

    public float PopupYAnchorFromBottom
    {
        get { return model.YAnchorFromBottom; }
    }

    public ReactiveButtonViewModel CreateReactiveButtonViewModel()
    {
        // Returns a new button view model on each call and keeps no reference to it.
        return new ReactiveButtonViewModel();
    }

    public bool IsSpecialHeaderVisible()
    {
        // Null and empty header text both count as absent, so the header is hidden in either case.
        return !model.SpecialHeader.IsNullOrEmpty();
    }

    public bool IsButtonVisible()
    {
        // The button is shown only when its label has text.
        return !model.ButtonText.IsNullOrEmpty();
    }
}
