/// <summary>
/// The tutorial screen dimmer extra.
/// Allows for dimming the screen up to a certain target (from the current state).
/// (See 'TutorialScreenJsonModel' for more info.)
/// </summary>
public struct TutorialScreenDimmerExtra : ITutorialStepExtra
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TutorialScreenDimmerExtra"/> struct.
    /// </summary>
    /// <param name="creator">Creator of the extra.</param>
    /// <param name="objectName">Name of the object of reference (parent).</param>
    /// <param name="subObjectName">Name of the sub object of reference (child).</param>
    /// <param name="showPriority">Show priority.</param>
    /// <param name="targetAlpha">Target alpha.</param>
    public TutorialScreenDimmerExtra(ITutorialStepExtraCreator creator, string objectName, string subObjectName, int showPriority, float targetAlpha)
    : this()
    {
        // The creator is stored as given; it links this extra back to the handler that will build
        // the dimming for it.
        this.Creator = creator;
        this.ObjectName = objectName;
        // Expected range is 0 to 1, where 0 leaves the screen undimmed and 1 makes it fully black;
        // the value is stored without clamping.
        this.TargetAlpha = targetAlpha;
        // HidePriority returns this same value, so the dimmer is released in the same priority
        // group that showed it.
        this.ShowPriority = showPriority;
        this.SubObjectName = subObjectName;
    }

    /// <inheritdoc />
    public ITutorialStepExtraCreator Creator { get; private set; }

    /// <summary>
    /// Gets the name of the object of reference (parent).
    /// </summary>
    public string ObjectName { get; private set; }

    /// <summary>
    /// Gets the name of the sub object of reference (child).
    /// </summary>
    public string SubObjectName { get; private set; }

    /// <summary>
    /// Gets the target alpha.
    /// Values from 0 (default) to 1 (full black screen).
    /// </summary>
    public float TargetAlpha { get; private set; }

    /// <inheritdoc />
    public int ShowPriority { get; private set; }

    /// <inheritdoc />
    public int HidePriority { get { return this.ShowPriority; } }
}
