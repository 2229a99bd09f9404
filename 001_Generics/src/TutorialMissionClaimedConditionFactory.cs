using Zenject;

/// <summary>
/// Tutorial mission claimed condition factory.
/// </summary>
public class TutorialMissionClaimedConditionFactory : ITutorialFactory
{
    /// <summary>
    /// The creator instance.
    /// </summary>
    private TutorialMissionClaimedConditionCreator creator;

    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialMissionClaimedConditionFactory"/> class.
    /// </summary>
    /// <param name="popupsManager">Popups manager.</param>
    [Inject]
    public TutorialMissionClaimedConditionFactory(IPopupsManager popupsManager)
    {
        // The popups manager goes only into the shared creator; the condition carries no data of
        // its own.
        this.creator = new TutorialMissionClaimedConditionCreator(popupsManager);
    }

    /// <summary>
    /// Makes the mission claim condition.
    /// </summary>
    /// <returns>The mission claim condition.</returns>
    public ITutorialStepCondition MakeMissionClaimCondition() {
        return new TutorialDefaultCondition(this.creator);
    }
}
