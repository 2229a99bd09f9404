public interface ITutorialTimersPauser
{
    void Initialize();

    void KeepTimersPaused();

    void UnpauseTimers();
}
