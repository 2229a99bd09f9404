/// <summary>
/// Met when the given popup is closed.
/// </summary>
public struct TutorialPopupCloseCondition : ITutorialStepCondition
{
    public TutorialPopupCloseCondition(ITutorialStepConditionCreator creator, BasePopupViewModel viewModel)
    : this()
    {
        this.Creator = creator;
        this.ViewModel = viewModel;
    }

    public ITutorialStepConditionCreator Creator { get; private set; }

    public BasePopupViewModel ViewModel { get; private set; }
}
