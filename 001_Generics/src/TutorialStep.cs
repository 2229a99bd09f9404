using System.Collections.Generic;

/// <summary>
/// One tutorial step: requirements run before it, extras are shown while it lasts, conditions end it.
/// </summary>
public class TutorialStep
{
    public TutorialStep(IEnumerable<ITutorialStepRequirement> requirements, IEnumerable<ITutorialStepCondition> conditions,
        IEnumerable<ITutorialStepExtra> extras, string identifier)
    {
        Requirements = requirements;
        Conditions = conditions;
        Extras = extras;
        Identifier = identifier;
    }

    /// <summary>
    /// "{Section}_{step}", the id saved as the current step.
    /// </summary>
    public string Identifier { get; private set; }

    public IEnumerable<ITutorialStepRequirement> Requirements { get; private set; }

    public IEnumerable<ITutorialStepCondition> Conditions { get; private set; }

    public IEnumerable<ITutorialStepExtra> Extras { get; private set; }
}
