using Zenject;

/// <summary>
/// Tutorial mission progress condition factory.
/// </summary>
public class TutorialMissionProgressConditionFactory : ITutorialFactory
{
    /// <summary>
    /// The creator instance.
    /// </summary>
    private TutorialMissionProgressConditionCreator creator;

    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialMissionProgressConditionFactory"/> class.
    /// </summary>
    /// <param name="missionsManager">Missions manager.</param>
    [Inject]
    public TutorialMissionProgressConditionFactory(IMissionsManager missionsManager)
    {
        // A single creator holds the missions manager for every progress condition this factory
        // builds.
        this.creator = new TutorialMissionProgressConditionCreator(missionsManager);
    }

    /// <summary>
    /// Makes the mission progress100percent condition.
    /// </summary>
    /// <returns>The mission progress100percent condition.</returns>
    public ITutorialStepCondition MakeMissionProgress100PercentCondition() {
        // The value 1 is passed as the progress target, matching the 100 percent in the method
        // name.
        return new TutorialMissionProgressCondition(creator, 1);
    }
}
