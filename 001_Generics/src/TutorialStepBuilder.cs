/// <summary>
/// Collects requirements, extras and conditions for one tutorial step through Add methods that each
/// return the builder, so calls can be chained. Build then passes the three lists and the name to a
/// new TutorialStep. A builder can be built only once.
/// </summary>
public class TutorialStepBuilder:ITutorialStepBuilder
{
    private readonly System.Collections.Generic.List<ITutorialStepExtra> extras;
    private readonly System.Collections.Generic.List<ITutorialStepRequirement> requirements;
    private readonly System.Collections.Generic.List<ITutorialStepCondition> conditions;
    private bool built = false;
    private readonly string name;

    public TutorialStepBuilder(string name)
    {
        extras = new System.Collections.Generic.List<ITutorialStepExtra>();
        requirements = new System.Collections.Generic.List<ITutorialStepRequirement>();
        conditions = new System.Collections.Generic.List<ITutorialStepCondition>();
        this.name = name;
    }

    public static TutorialStepBuilder Builder(string name)
    {
        return new TutorialStepBuilder(name);
    }

    public ITutorialStepBuilder AddRequirement(ITutorialStepRequirement requirement)
    {
        requirements.Add(requirement);
        return this;
    }

    public ITutorialStepBuilder AddExtra(ITutorialStepExtra extra)
    {
        extras.Add(extra);
        return this;
    }

    public ITutorialStepBuilder AddCondition(ITutorialStepCondition condition)
    {
        conditions.Add(condition);
        return this;
    }

    public TutorialStep Build()
    {
        // A second Build throws ArgumentException, so callers such as TutorialSection.Steps create
        // one builder per step.
        if(built)
        {
            throw new System.ArgumentException("This builder was already used. This class is not reusable, create a new builder.");
        }

        built = true;

        // The lists are handed over with their items in the order the Add calls were made.
        return new TutorialStep(requirements, conditions, extras, name);
    }
}
