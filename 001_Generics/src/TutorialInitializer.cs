using Zenject;

/// <summary>
/// Prepares the tutorial's helpers and starts the tutorial once the game is loaded.
/// </summary>
public class TutorialInitializer : ITutorialInitializer
{
    private readonly ITutorial tutorial;
    private readonly ITutorialTimersPauser timersPauser;
    private readonly TutorialChefPointerAPI chefPointerApi;
    private readonly TutorialScreenDimmerAPI screenDimmerApi;

    [Inject]
    public TutorialInitializer(ITutorial tutorial, ITutorialTimersPauser timersPauser,
        TutorialChefPointerAPI chefPointerApi, TutorialScreenDimmerAPI screenDimmerApi)
    {
        this.tutorial = tutorial;
        this.timersPauser = timersPauser;
        this.chefPointerApi = chefPointerApi;
        this.screenDimmerApi = screenDimmerApi;
    }

    public void Initialize()
    {
        timersPauser.Initialize();
        chefPointerApi.Initialize();
        screenDimmerApi.Initialize();
        tutorial.StartTutorial();
    }
}
