using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Tutorial progress manager factory.
/// </summary>
public static class TutorialProgressManagerFactory {
    /// <summary>
    /// Creates the tutorial progress manager.
    /// </summary>
    /// <returns>The tutorial progress manager.</returns>
    public static ITutorialProgressManager CreateTutorialProgressManager() {
        // Null progress data means no save exists yet.
        TutorialProgressDataV1 progressData = SaveLoadExtensions.LoadBinarySaveWithMigations<TutorialProgressDataV1>("tutorialSave", new List<MigrationData>());

        ITutorialProgressManager tutorialProgress = null;
        // Completed progress, or a tutorial that is switched off in configuration, selects the
        // no-op manager.
        if(IsTutorialCompleted(progressData)) {
            tutorialProgress = new TutorialOffProgressManager();
        } else {
            tutorialProgress = new TutorialProgressManager();
        }

        //NOTE: Instead of using interface segregation, we have chosen here to load from the most appropriate tutorial progress class.
        ((ITutorialProgress)tutorialProgress).Load(progressData);

        return tutorialProgress;
    }

    /// <summary>
    /// Is the progress data at the tutorial completion state.
    /// </summary>
    /// <param name="progressData">Progress data.</param>
    private static bool IsTutorialCompleted(TutorialProgressDataV1 progressData) {
        // Without save data the tutorial counts as not completed, even if it is switched off in
        // configuration.
        if(progressData == null) {
            return false;
        }

        return progressData.IsTutorialCompleted || !TutorialScriptableConfiguration.Instance.IsTutorialAvailable;
    }
}
