/// <summary>
/// Read-only tutorial state, given by both progress managers.
/// </summary>
public interface ITutorialStateInfo
{
    bool IsTutorialCompleted { get; }

    bool IsTutorialInFreeMode { get; }

    bool AreMissionsOver { get; }

    string CurrentStepId { get; }
}
