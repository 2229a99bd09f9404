public interface ITutorial
{
    void StartTutorial();
}
