/// <summary>
/// Marks the step factories that ITutorialStepFactoriesContainer hands out.
/// </summary>
public interface ITutorialFactory
{
}
