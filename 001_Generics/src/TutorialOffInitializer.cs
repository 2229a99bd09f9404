using Zenject;

/// <summary>
/// Used when the tutorial is finished or switched off: a progress that is not yet completed (no save
/// and the tutorial off in the configuration) is taken past the tutorial, so the game starts without it.
/// </summary>
public class TutorialOffInitializer : ITutorialInitializer
{
    private readonly ITutorialProgress tutorialProgress;

    [Inject]
    public TutorialOffInitializer(ITutorialProgress tutorialProgress)
    {
        this.tutorialProgress = tutorialProgress;
    }

    public void Initialize()
    {
        if (tutorialProgress.IsTutorialCompleted)
        {
            return;
        }

        tutorialProgress.AfterMissionsOver();
        tutorialProgress.EnterFreeMode();
        tutorialProgress.CompleteTutorial();
    }
}
