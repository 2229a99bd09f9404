public interface ITutorialInitializer
{
    void Initialize();
}
