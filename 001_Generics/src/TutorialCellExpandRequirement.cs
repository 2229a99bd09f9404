/// <summary>
/// The TutorialCellExpandRequirement requires that a certain cell expanded (has to be open).
/// </summary>
public struct TutorialCellExpandRequirement : ITutorialStepRequirement, IIdentifiable
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialCellExpandRequirement"/> struct.
    /// </summary>
    /// <param name="creator">Token for the creator.</param>
    /// <param name="objectToFind">The name of the parent object (where the tutorial target will be found).</param>
    /// <param name="subObjectToFind">Name of the child object (first instance in depth search).</param>
    /// <param name="identifier">The id of an entity this requirement is connected to.</param>
    public TutorialCellExpandRequirement(ITutorialStepRequirementCreator creator, string objectToFind, string subObjectToFind, int identifier)
    : this()
    {
        // Object and sub-object names locate the target in the scene; the sub-object narrows the
        // search under the parent.
        this.Creator = creator;
        this.ObjectToFind = objectToFind;
        this.SubObjectToFind = subObjectToFind;
        // Identifier ties the requirement to one entity, which lets handlers match the expanded
        // cell through IIdentifiable.
        this.Identifier = identifier;
    }

    /// <inheritdoc />
    public ITutorialStepRequirementCreator Creator { get; private set; }

    /// <summary>
    /// Gets the name of the parent object (where the tutorial target will be found).
    /// </summary>
    public string ObjectToFind { get; private set; }

    /// <summary>
    /// Gets the name of the child object (used for search refinement).
    /// </summary>
    public string SubObjectToFind { get; private set; }

    /// <inheritdoc />
    public int Identifier { get; private set; }
}
