using System.Collections.Generic;

/// <summary>
/// The tutorial's step sequences, each starting from the saved step when it lies in it.
/// </summary>
public interface ITutorialDataSource
{
    IEnumerable<TutorialStep> InitialSteps(string currentStep);

    IEnumerable<TutorialStep> AfterMissionsCompletedSteps(string currentStep);

    IEnumerable<TutorialStep> FreeModeSteps(string currentStep);
}
