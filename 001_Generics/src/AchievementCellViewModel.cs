using System;
using I2.Loc;
using UniRx;
using UnityEngine;

/// <summary>
/// One achievement cell: name, description, icon and progress of the level being worked on. A
/// secret achievement keeps its name and goal hidden until its first level is unlocked.
/// </summary>
public class AchievementCellViewModel : SectionElementViewModel
{
    private readonly Achievement model;
    private readonly ResourcesLoader resourcesLoader;
    private readonly PriceFormatter priceFormatter = new PriceFormatter();

    public AchievementCellViewModel(int elementId, Achievement model, ResourcesLoader resourcesLoader, FocusingCenter focusingCenter,
        ScriptLocalizationAdapter scriptLocalizationAdapter, IAudioManager audioManager) : base(elementId, focusingCenter, audioManager)
    {
        this.model = model;
        this.resourcesLoader = resourcesLoader;

        disposeBag.AddDisposable(model.WantsFocusStream.Subscribe(_ => OnCellFocusFromOutside()));
    }

    public IObservable<Unit> UpdateStream => model.ProgressChangeStream;

    /// <summary>
    /// Hidden means secret and not yet unlocked. Once unlocked, the real name and unlock
    /// description show.
    /// </summary>
    private bool IsHidden => model.IsSecret && !model.IsUnlocked;

    public bool IsUnlocked => model.IsUnlocked;

    public bool IsMaxed => model.IsMaxed;

    public string Name => IsHidden ? ScriptLocalization.ACHIEVEMENTS_CELL.SECRET_ACHIEVEMENT : model.Name;

    public string Description => IsHidden ? model.SecretDescription : model.UnlockDescription;

    /// <summary>
    /// Any locked achievement shows the locked icon, whether or not it is secret.
    /// </summary>
    public Sprite Icon => resourcesLoader.LoadSprite(model.IsUnlocked ? model.IconPath : model.IconLockedName);

    /// <summary>
    /// A maxed achievement always shows full. Otherwise the bar is the value over the current
    /// level's target, clamped to 0..1. For example, 45 of 60 gives 0.75.
    /// </summary>
    public float Progress => model.IsMaxed ? 1f : Mathf.Clamp01((float)(model.CurrentValue / model.CurrentTarget));

    /// <summary>
    /// The value is floored so a partial amount never looks reached. For example, 59.7 of 60 reads
    /// "59/60".
    /// </summary>
    public string ProgressText => model.IsMaxed
        ? ScriptLocalization.ACHIEVEMENTS_CELL.ACHIEVED
        : $"{priceFormatter.FormatOther(Math.Floor(model.CurrentValue))}/{priceFormatter.FormatOther(model.CurrentTarget)}";
}
