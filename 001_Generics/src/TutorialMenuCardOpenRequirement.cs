/// <summary>
/// The TutorialMenuCardOpenRequirement triggers a menu based requirement.
/// </summary>
public struct TutorialMenuCardOpenRequirement : ITutorialStepRequirement, IIdentifiable
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialMenuCardOpenRequirement"/> struct.
    /// </summary>
    /// <param name="creator">Token for the creator.</param>
    /// <param name="identifier">Identifier of tutorial menu card enum, which card should be open.</param>
    /// <param name="objectToFind">The name of the parent object (where the tutorial target will be found).</param>
    /// <param name="subObjectToFind">Name of the child object (first instance in depth search).</param>
    public TutorialMenuCardOpenRequirement(ITutorialStepRequirementCreator creator, int identifier, string objectToFind, string subObjectToFind)
    : this()
    {
        // Identifier holds the integer value of a tutorial menu card enum, so changing the order
        // of that enum changes which card is meant.
        this.Creator = creator;
        this.Identifier = identifier;
        this.ObjectToFind = objectToFind;
        // Sub-object narrows the search under the parent and takes the first match found in a
        // depth search.
        this.SubObjectToFind = subObjectToFind;
    }

    /// <inheritdoc />
    public ITutorialStepRequirementCreator Creator { get; private set; }

    /// <inheritdoc />
    public int Identifier { get; private set; }

    /// <summary>
    /// Gets the name of the parent object (where the tutorial target will be found).
    /// </summary>
    public string ObjectToFind { get; private set; }

    /// <summary>
    /// Gets the name of the child object (used for search refinement).
    /// </summary>
    public string SubObjectToFind { get; private set; }
}
