using System;
using System.Collections.Generic;
using UniRx;

/// <summary>
/// A goal with one or more levels, each with its own identifier, name and target. Reaching a
/// target unlocks that level; CurrentLevel counts the unlocked levels.
/// </summary>
public abstract class Achievement
{
    private const string IndexKey = "index";
    private const string LevelKey = "level";
    private const string ValueKey = "value";

    private readonly Subject<AchievementUnlockData> levelUnlockedSubject = new Subject<AchievementUnlockData>();
    private readonly Subject<Unit> progressChangeSubject = new Subject<Unit>();
    private readonly Subject<Unit> wantsFocusSubject = new Subject<Unit>();

    protected Achievement(List<int> identifiers, List<string> names, string iconPath, string unlockDescription, List<double> targets)
    {
        Identifiers = identifiers;
        Names = names;
        IconPath = iconPath;
        UnlockDescriptionBase = unlockDescription;
        UnlockDescription = unlockDescription;
        Targets = targets;
    }

    protected Achievement(int identifier, string name, string iconPath, string unlockDescription, double target)
        : this(new List<int> { identifier }, new List<string> { name }, iconPath, unlockDescription, new List<double> { target })
    {
    }

    public List<int> Identifiers { get; private set; }
    public List<string> Names { get; private set; }
    public List<double> Targets { get; private set; }
    public int Index { get; private set; }
    public List<InternalEventType> SupportedEvents { get; protected set; }
    public Country Country { get; protected set; }
    public bool IsSecret { get; protected set; }
    public string IconPath { get; private set; }
    public string IconLockedName { get; protected set; }
    public string SecretDescription { get; protected set; }
    public string UnlockDescriptionBase { get; private set; }
    public string UnlockDescription { get; protected set; }
    public double CurrentValue { get; protected set; }
    public int CurrentLevel { get; private set; }
    public int MaxLevel => Targets.Count;
    public bool IsUnlocked => CurrentLevel > 0;
    public bool IsMaxed => CurrentLevel >= MaxLevel;
    /// <summary>
    /// The level being worked on, or the last one once all are unlocked.
    /// </summary>
    public int ShownLevel => Math.Min(CurrentLevel, MaxLevel - 1);
    public double CurrentTarget => Targets[ShownLevel];
    public string Name => Names[ShownLevel];

    public IObservable<AchievementUnlockData> LevelUnlockedStream => levelUnlockedSubject.AsObservable();
    public IObservable<Unit> ProgressChangeStream => progressChangeSubject.AsObservable();
    public IObservable<Unit> WantsFocusStream => wantsFocusSubject.AsObservable();

    public void SetIndex(int index)
    {
        Index = index;
    }

    public void Focus()
    {
        wantsFocusSubject.OnNext(Unit.Default);
    }

    /// <summary>
    /// Adds the event's Value to the progress, or takes it as the progress when shouldIncrement is
    /// false.
    /// </summary>
    public virtual void HandleProgress(Dictionary<EventInfoKey, object> progress, bool shouldIncrement = true)
    {
        if (IsMaxed)
            return;

        var value = Convert.ToDouble(progress[EventInfoKey.Value]);
        CurrentValue = shouldIncrement ? CurrentValue + value : value;
        OnProgressChange();
    }

    /// <summary>
    /// Recomputes CurrentValue from a subclass's own state.
    /// </summary>
    protected virtual void UpdateProgress()
    {
    }

    /// <summary>
    /// Unlocks every level whose target the progress has reached, then refreshes the description.
    /// </summary>
    protected void OnProgressChange()
    {
        while (!IsMaxed && CurrentValue >= CurrentTarget)
        {
            CurrentLevel++;
            levelUnlockedSubject.OnNext(new AchievementUnlockData(this, CurrentLevel, Identifiers[CurrentLevel - 1]));
        }

        FormatDescription();
        progressChangeSubject.OnNext(Unit.Default);
    }

    /// <summary>
    /// Fills UnlockDescription for the current target; VisibleAchievement and SecretAchievement do it.
    /// </summary>
    protected virtual void FormatDescription()
    {
    }

    public virtual Dictionary<string, double> Save()
    {
        return new Dictionary<string, double>
        {
            { IndexKey, Index },
            { LevelKey, CurrentLevel },
            { ValueKey, CurrentValue }
        };
    }

    public virtual void Load(Dictionary<string, double> data)
    {
        CurrentLevel = Math.Min((int)data[LevelKey], MaxLevel);
        CurrentValue = data[ValueKey];
        UpdateProgress();
        FormatDescription();
    }

    public static int SavedIndex(Dictionary<string, double> data)
    {
        double index;
        return data.TryGetValue(IndexKey, out index) ? (int)index : -1;
    }
}
