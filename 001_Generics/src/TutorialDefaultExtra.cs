/// <summary>
/// An extra with no data of its own; its creator decides what is shown.
/// </summary>
public struct TutorialDefaultExtra : ITutorialStepExtra
{
    public TutorialDefaultExtra(ITutorialStepExtraCreator creator, int showPriority)
    : this()
    {
        this.Creator = creator;
        this.ShowPriority = showPriority;
    }

    public ITutorialStepExtraCreator Creator { get; private set; }

    public int ShowPriority { get; private set; }

    public int HidePriority { get { return this.ShowPriority; } }
}
