/// <summary>
/// Holds tutorial progress in memory as three flags and the current step id, and copies that state
/// to and from a TutorialProgressDataV1 record. The three setters only ever turn a flag on. Only
/// Load can clear a flag, because it overwrites all four values from the record. OnNextStep
/// replaces the step id unconditionally, whatever it held before.
/// </summary>
public interface ITutorialProgressDataSource {
    bool AreTutorialMissionsOver { get; }

    bool IsTutorialFreeMode { get; }

    bool IsTutorialCompleted { get; }

    string CurrentStepIdentifier { get; }

    void OnNextStep(string stepId);

    void EnterMissionsOver();

    void EnterFreeMode();

    void CompleteTutorial();

    TutorialProgressDataV1 Save();

    void Load(TutorialProgressDataV1 progressData);
}

public class TutorialProgressDataSource : ITutorialProgressDataSource {
    public bool AreTutorialMissionsOver { get; private set; }

    public bool IsTutorialFreeMode { get; private set; }

    public bool IsTutorialCompleted { get; private set; }

    public string CurrentStepIdentifier { get; private set; }

    public void OnNextStep(string stepId) {
        CurrentStepIdentifier = stepId;
    }

    public void EnterMissionsOver() {
        AreTutorialMissionsOver = true;
    }

    public void EnterFreeMode() {
        IsTutorialFreeMode = true;
    }

    public void CompleteTutorial() {
        IsTutorialCompleted = true;
    }

    /// <summary>
    /// Builds a new record on each call, so a record already returned is not changed by later calls
    /// on this source.
    /// </summary>
    public TutorialProgressDataV1 Save() {
        return new TutorialProgressDataV1 {
            AreTutorialMissionsOver = AreTutorialMissionsOver,
            IsTutorialFreeMode = IsTutorialFreeMode,
            IsTutorialCompleted = IsTutorialCompleted,
            CurrentStepId = CurrentStepIdentifier
        };
    }

    /// <summary>
    /// Every field is taken from the record with no null check, so callers pass a record, using
    /// defaults when no save exists.
    /// </summary>
    public void Load(TutorialProgressDataV1 progressData) {
        AreTutorialMissionsOver = progressData.AreTutorialMissionsOver;
        IsTutorialFreeMode = progressData.IsTutorialFreeMode;
        IsTutorialCompleted = progressData.IsTutorialCompleted;
        CurrentStepIdentifier = progressData.CurrentStepId;
    }
}
