using System;
using Zenject;

/// <summary>
/// Tutorial cell expand condition factory.
/// </summary>
public class TutorialCellExpandConditionFactory : ITutorialFactory
{
    /// <summary>
    /// The creator instance.
    /// </summary>
    private TutorialCellExpandConditionCreator creator;

    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialCellExpandConditionFactory"/> class.
    /// </summary>
    /// <param name="objectFinder">Object finder.</param>
    [Inject]
    public TutorialCellExpandConditionFactory(ITutorialObjectFinder objectFinder)
    {
        // One creator is shared by every condition this factory builds.
        creator = new TutorialCellExpandConditionCreator(objectFinder);
    }

    /// <summary>
    /// Makes the cell expand condition.
    /// </summary>
    /// <returns>The cell expand condition.</returns>
    /// <param name="referenceKey">Reference key.</param>
    /// <param name="modelId">Model identifier.</param>
    public ITutorialStepCondition MakeCellExpandCondition(string referenceKey, int modelId) {
        // Reference key and model id are passed through without validation.
        return new TutorialCellExpandCondition(creator, referenceKey, modelId);
    }
}
