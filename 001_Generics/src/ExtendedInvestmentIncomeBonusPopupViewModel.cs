/*
 * Info popup view model that opens itself every time the modifiers manager signals that the
 * income-bonus time was extended.
 */
using UniRx;

public class ExtendedInvestmentIncomeBonusPopupViewModel : InfoPopupViewModel
{
    public ExtendedInvestmentIncomeBonusPopupViewModel(ModifiersManager modifiersManager, IAudioManager audioManager) : base(audioManager)
    {
        modifiersManager.InvestmentsIncomeBonusModifierTimeLeftExtendedSubject.Subscribe(_ => OpenPopup());
    }
}
