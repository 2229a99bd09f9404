using System;
using UniRx;

/// <summary>
/// One menu card, paired with the tab bar item of the same id: a tap on the item opens or closes
/// the card (not while a cut value boost is running), and a section asking for focus opens it.
/// Activating a section broadcasts its id so the other sections disable their elements.
/// </summary>
public class MenuCardViewModel : BasePopupViewModel
{
    private readonly ModifiersManager modifiersManager;
    private readonly GUIController guiController;
    private readonly FocusingCenter focusingCenter;
    private readonly Subject<int> sectionActivation = new Subject<int>();

    public MenuCardViewModel(int cardId, ModifiersManager modifiersManager, GUIController guiController, FocusingCenter focusingCenter, IAudioManager audioManager) : base(audioManager)
    {
        CardId = cardId;
        this.modifiersManager = modifiersManager;
        this.guiController = guiController;
        this.focusingCenter = focusingCenter;
    }

    public int CardId { get; private set; }

    public SectionViewModel CreateSectionViewModel(int sectionId)
    {
        var viewModel = new SectionViewModel(sectionId, focusingCenter, audioManager);
        disposeBag.AddDisposable(viewModel.SectionActivationStream.Subscribe(sectionActivation.OnNext));
        disposeBag.AddDisposable(sectionActivation.Subscribe(viewModel.DisableSectionElements));
        return viewModel;
    }

    public TabBarItemViewModel CreateTabBarItemViewModel()
    {
        var viewModel = new TabBarItemViewModel(CardId, guiController);
        disposeBag.AddDisposable(viewModel.ButtonTapStream.Subscribe(_ => Toggle()));
        disposeBag.AddDisposable(PopupActiveStream.Subscribe(isActive =>
        {
            if (isActive)
                viewModel.EnableTabBarItem();
            else
                viewModel.DisableTabBarItem();
        }));
        return viewModel;
    }

    public override void HidePopup()
    {
        if (!IsActive)
            return;

        sectionActivation.OnNext(-1);
        base.HidePopup();
    }

    private void Toggle()
    {
        if (modifiersManager.IsCutValueModifierActive)
            return;

        if (IsActive)
            HidePopup();
        else
            OpenPopup();
    }
}
