using UniRx;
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
    private readonly IGameLoading gameLoading;

    [Inject]
    public TutorialInitializer(ITutorial tutorial, ITutorialTimersPauser timersPauser,
        TutorialChefPointerAPI chefPointerApi, TutorialScreenDimmerAPI screenDimmerApi, IGameLoading gameLoading)
    {
        this.tutorial = tutorial;
        this.timersPauser = timersPauser;
        this.chefPointerApi = chefPointerApi;
        this.screenDimmerApi = screenDimmerApi;
        this.gameLoading = gameLoading;
    }

    public void Initialize()
    {
        // The helpers are initialised at once, before StartTutorial, which waits for data loading
        // below.
        timersPauser.Initialize();
        chefPointerApi.Initialize();
        screenDimmerApi.Initialize();
        // First makes the tutorial start on the first load-finished signal only; later signals are
        // ignored.
        gameLoading.DataLoadingFinishedStream.First().Subscribe(_ => tutorial.StartTutorial());
    }
}
