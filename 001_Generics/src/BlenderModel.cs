/*
 * Holds the ordered list of blender upgrade levels and a NextBlenderLevel counter that counts how
 * many levels are bought, and derives every display value from that counter. Lookups for the
 * upcoming level clamp the index to the last entry, so once the blender is maxed the last level's
 * data keeps showing. UpgradeBlender advances the counter and announces the new value on
 * BlenderUpgradeStream.
 */
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

public class BlenderModel
{
    private IResourcesLoader resourcesLoader;
    private IPriceFetcher priceFetcher;
    private IPlatformSourcing platformSourcing;
    private Sprite[] icons;
    private Subject<int> blenderUpgradeSubject = new Subject<int>();

    public BlenderModel(List<KitchenUpModel> levels, int nextLevel, IResourcesLoader resourcesLoader, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
    {
        Levels = levels;
        NextBlenderLevel = nextLevel;
        this.resourcesLoader = resourcesLoader;
        this.priceFetcher = priceFetcher;
        this.platformSourcing = platformSourcing;
        // Icons are loaded once here, in the same order as Levels, so Icon can index them with the
        // same clamped level index.
        LoadIcons();
    }

    public List<KitchenUpModel> Levels { get; private set; }
    public int NextBlenderLevel { get; private set; }
    public int CurrentBlenderLevel => Mathf.Max(0, NextBlenderLevel - 1);
    public bool IsAnyLevelPurchased => NextBlenderLevel > 0;
    public int LevelsCount => Levels.Count;
    public bool MaxLevelReached => NextBlenderLevel >= LevelsCount;
    /// <summary>
    /// With 3 levels and NextBlenderLevel 3, the index is Min(2, 3) = 2, which is the last level.
    /// </summary>
    public string Name => Levels[Math.Min(LevelsCount - 1, NextBlenderLevel)].Name;
    public string Description => GetDescription();
    public int Duration => Levels[Math.Min(LevelsCount - 1, NextBlenderLevel)].ModifierRules.Duration.Value;
    public DurationType DurationType => Levels[Math.Min(LevelsCount - 1, NextBlenderLevel)].ModifierRules.Duration.DurationType;
    public int TapsNextLevel => Levels[Math.Min(LevelsCount - 1, NextBlenderLevel)].ModifierRules.Value;
    public int TapsCurrentLevel => Levels[Math.Max(0, CurrentBlenderLevel)].ModifierRules.Value;

    public int TapsGrowth => CalculateTapsGrowth();

    public InAppPrice Price => (InAppPrice) Levels[Math.Min(LevelsCount - 1, NextBlenderLevel)].Price;
    public Sprite Icon => icons[Math.Min(LevelsCount - 1, NextBlenderLevel)];
    public string IconPath => Levels[Math.Min(LevelsCount - 1, NextBlenderLevel)].IconPath;
    public IObservable<int> BlenderUpgradeStream => blenderUpgradeSubject.AsObservable();

    private void LoadIcons()
    {
        icons = new Sprite[LevelsCount];
        for (int levelIndex = 0; levelIndex < LevelsCount; ++levelIndex)
        {
            icons[levelIndex] = resourcesLoader.LoadSprite(Levels[levelIndex].IconPath);
        }
    }

    public void GetAmountDescription(Action<string> completion)
    {
       Price.GetDescription(completion);
    }

    private string GetDescription()
    {
        return Levels[Math.Min(LevelsCount - 1, NextBlenderLevel)].Description.Replace("#1", TapsNextLevel.ToString());
    }

    /// <summary>
    /// Returns the tap gain of the latest bought level over the level below it. With values 5, 8
    /// and 12 and NextBlenderLevel 3, the current level is 2, which gives 12 - 8 = 4. When
    /// NextBlenderLevel is 0 or 1, it returns level 0's full value.
    /// </summary>
    public int CalculateTapsGrowth()
    {
        if (NextBlenderLevel <= 1)
        {
            return Levels[0].ModifierRules.Value;
        }
        
        return Levels[Mathf.Min(LevelsCount - 1, CurrentBlenderLevel)].ModifierRules.Value - Levels[Mathf.Min(LevelsCount - 1, CurrentBlenderLevel - 1)].ModifierRules.Value;
    }

    public void UpgradeBlender()
    {
        // At max level the call does nothing and emits nothing.
        if (!MaxLevelReached)
        {
            IncrementNextBlenderLevel();
        }
    }

    private void IncrementNextBlenderLevel()
    {
        NextBlenderLevel++;
        blenderUpgradeSubject.OnNext(NextBlenderLevel);
    }
}
