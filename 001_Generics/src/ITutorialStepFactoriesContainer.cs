public interface ITutorialStepFactoriesContainer
{
    T GetFactory<T>() where T : ITutorialFactory;
}
