using System.Collections.Generic;

public interface ITutorialSection
{
    string Name { get; }

    IEnumerable<TutorialStep> Steps { get; }
}
