/// <summary>
/// Met when the named menu cell is expanded.
/// </summary>
public struct TutorialCellExpandCondition : ITutorialStepCondition, IIdentifiable
{
    public TutorialCellExpandCondition(ITutorialStepConditionCreator creator, string referenceKey, int identifier)
    : this()
    {
        this.Creator = creator;
        this.ReferenceKey = referenceKey;
        this.Identifier = identifier;
    }

    public ITutorialStepConditionCreator Creator { get; private set; }

    /// <summary>
    /// The name of the cell object.
    /// </summary>
    public string ReferenceKey { get; private set; }

    public int Identifier { get; private set; }
}
