/// <summary>
/// The chef points at a named object (or at its named part) while the step lasts.
/// </summary>
public struct TutorialChefPointerExtra : ITutorialStepExtra
{
    public TutorialChefPointerExtra(ITutorialStepExtraCreator creator, string objectName, string subObjectName, TutorialChefAppearFrom appearFrom, int showPriority)
    : this()
    {
        this.Creator = creator;
        this.ObjectName = objectName;
        this.SubObjectName = subObjectName;
        this.AppearFrom = appearFrom;
        this.ShowPriority = showPriority;
    }

    public ITutorialStepExtraCreator Creator { get; private set; }

    public string ObjectName { get; private set; }

    /// <summary>
    /// Null points at the object itself.
    /// </summary>
    public string SubObjectName { get; private set; }

    public TutorialChefAppearFrom AppearFrom { get; private set; }

    public int ShowPriority { get; private set; }

    public int HidePriority { get { return this.ShowPriority; } }
}
