/*
 * Builds the ordered tutorial step sequences for three phases: initial, after missions completed
 * and free mode. Each sequence flattens the steps of newly created sections, and all of those
 * sections share the injected factories container. Every public method resumes from a saved step
 * identifier through SkipSectionSteps. One shared flag records whether that resume point has been
 * found, so after the first match (or when InitialSteps gets no saved step) later calls return
 * whole sequences.
 */
using System.Linq;
using Castle.Core.Internal;
using ModestTree;
using Zenject;

public class TutorialDataSource : ITutorialDataSource
{
    private ITutorialStepFactoriesContainer factoriesContainer;

    /// <summary>
    /// Starts true and is only ever set to false, so at most one successful search happens per
    /// instance.
    /// </summary>
    private bool shouldSearchThroughSection = true;

    [Inject]
    public TutorialDataSource(ITutorialStepFactoriesContainer factoriesContainer)
    {
        this.factoriesContainer = factoriesContainer;
    }

    System.Collections.Generic.IEnumerable<TutorialStep> ITutorialDataSource.InitialSteps(string currentStep)
    {
        // With no saved step the tutorial starts from the beginning, and searching is switched off
        // so later phases are also returned whole.
        if (currentStep.IsNullOrEmpty())
        {
            shouldSearchThroughSection = false;
            return InitialSections();
        }

        return SkipSectionSteps(currentStep, InitialSections());
    }

    public System.Collections.Generic.IEnumerable<TutorialStep> FreeModeSteps(string currentStep)
    {
        var steps = FreeModeSections();
        return SkipSectionSteps(currentStep, steps);
    }

    public System.Collections.Generic.IEnumerable<TutorialStep> AfterMissionsCompletedSteps(string currentStep) 
    { 
        var steps = AfterMissionsCompletedSections();
        return SkipSectionSteps(currentStep, steps);
    }

    System.Collections.Generic.IEnumerable<TutorialStep> SkipSectionSteps(string curretStep, System.Collections.Generic.IEnumerable<TutorialStep> steps)
    {
        if(shouldSearchThroughSection == false)
        {
            return steps;
        }

        // Keeps the matching step and everything after it, so a saved step from the Tapping
        // section drops the Welcome steps. If nothing matches, the sequence is empty and the flag
        // stays set, so the next phase is searched again.
        var newSteps = steps.SkipWhile(step => step.Identifier != curretStep);

        if (newSteps.IsEmpty() == false)
        {
            shouldSearchThroughSection = false;
        }

        return newSteps;
    }

    private System.Collections.Generic.IEnumerable<TutorialStep> InitialSections()
    {
        var sections = new System.Collections.Generic.List<TutorialSection>
        {
            new TutorialWelcomeSection(factoriesContainer),
            new TutorialTappingSection(factoriesContainer),
            new TutorialInvestmentsOnlineSection(factoriesContainer),
            new TutorialInvestmentOfflineSection(factoriesContainer),
            new TutorialCoinsEarningSection(factoriesContainer),
            new TutorialRaiseCheferySection(factoriesContainer),
        };

        // The list order sets the play order, and within a section its steps follow in its
        // StepNames order.
        return sections.SelectMany(section => section.Steps);
    }

    private System.Collections.Generic.IEnumerable<TutorialStep> AfterMissionsCompletedSections()
    {
        var sections = new System.Collections.Generic.List<TutorialSection>();
        sections.Add(new TutorialRaiseCheferyRewards(factoriesContainer));
        return sections.SelectMany(section => section.Steps);
    }

    private System.Collections.Generic.IEnumerable<TutorialStep> FreeModeSections()
    {
        var sections = new System.Collections.Generic.List<TutorialSection>();
        sections.Add(new TutorialWhatsCookingSection(factoriesContainer));
        return sections.SelectMany(section => section.Steps);
    }
}
