/*
 * Abstract base for game effects. It holds text templates, a value with a bonus multiplier and a
 * countdown, and it publishes active state and time left as UniRx streams. Subclasses override the
 * text getters to fill placeholders, StartUsingModifier to apply their effect and Combine to merge
 * instances. StartUsingModifier emits true and the current TimeLeft. UpdateModifier counts down
 * each tick and calls EndUsingModifier once TimeLeft is zero or below, which emits false and pins
 * TimeLeft at 0. CombineModifiers groups a list by GroupingIdentifier and folds each group into
 * one modifier when its members combine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;
using UnityEngine;

[Serializable]
public abstract class Modifier
{
    protected string name;
    protected readonly string nameWithValues;
    protected readonly string description;

    [NonSerialized] private Sprite icon;
    [NonSerialized] protected IResourcesLoader resourcesLoader;

    /// <summary>
    /// A ReplaySubject of size 1 hands the latest active state to late subscribers, while progress
    /// updates are not replayed.
    /// </summary>
    [NonSerialized] protected ReplaySubject<bool> modifierActiveSubject = new ReplaySubject<bool>(1);
    [NonSerialized] protected Subject<float> modifierProgressLeftChangeSubject = new Subject<float>();

    protected Modifier(string name, string nameWithValue, string description, double value, string iconPath, IResourcesLoader resourcesLoader, bool isNegative = false)
    {
        this.name = name;
        this.description = description;
        nameWithValues = nameWithValue;
        Value = value;
        BonusMultiplier = 1;
        IconPath = iconPath;
        IsNegative = isNegative;
        this.resourcesLoader = resourcesLoader;
    }

    /// <summary>
    /// Copies the processed Name and Description (placeholders already filled), Value,
    /// BonusMultiplier and IsNegative; nameWithValues, IconPath, resourcesLoader and timing stay at
    /// their defaults, and new subjects come from the field initializers.
    /// </summary>
    protected Modifier(Modifier template)
    {
        name = template.Name;
        description = template.Description;
        Value = template.Value;
        BonusMultiplier = template.BonusMultiplier;
        IsNegative = template.IsNegative;
    }

    public string Name => GetName();
    public string NameWithValues => GetNameWithValues();
    public string Description => GetDescription();
    public virtual ModifierType ModifierType { get; protected set; }
    public bool IsNegative { get; private set; }
    public virtual double Value { get; protected set; }
    public double BonusMultiplier { get; protected set; }
    public virtual double ValueWithBonus => Value * BonusMultiplier;
    public virtual float Duration { get; protected set; }
    public float TimeLeft { get; protected set; }
    public virtual string IconPath { get; protected set; }
    public string InlineIconTag { get; protected set; }
    /// <summary>
    /// TimeLeft defaults to 0, so a modifier that never sets it is removed on its first update: 0 -
    /// 0.02 = -0.02 &lt;= 0.
    /// </summary>
    public bool ShouldRemove => TimeLeft <= 0;
    public IObservable<bool> ModifierActiveStream => modifierActiveSubject.AsObservable();
    public IObservable<float> ModifierProgressLeftChangeStream => modifierProgressLeftChangeSubject.AsObservable();
    protected virtual string GroupingIdentifier => ModifierType.ToString();

    public virtual Sprite IconSprite()
    {
        // Loads the sprite once and caches it; this needs resourcesLoader, which only the main
        // constructor sets.
        return icon ?? (icon = resourcesLoader.LoadSprite(IconPath));
    }

    public void SetBonusMultiplier(double multiplier)
    {
        BonusMultiplier = multiplier;
    }

    public virtual void StartUsingModifier()
    {
        modifierActiveSubject.OnNext(true);
        modifierProgressLeftChangeSubject.OnNext(TimeLeft);
    }

    public void UpdateModifier(float deltaTime)
    {
        TimeLeft -= deltaTime;
        modifierProgressLeftChangeSubject.OnNext(TimeLeft);
        if (ShouldRemove)
        {
            EndUsingModifier();
        }
    }

    public virtual void EndUsingModifier()
    {
        modifierActiveSubject.OnNext(false);
        // TimeLeft is set to 0 so ShouldRemove stays true after an early end.
        TimeLeft = 0;
    }

    protected virtual string GetName()
    {
        return name;
    }

    protected virtual string GetNameWithValues()
    {
        return nameWithValues;
    }

    protected virtual string GetDescription()
    {
        return description;
    }

    public virtual ModifierSaveLoadData Save()
        => new ModifierSaveLoadData(name, nameWithValues, description, IconPath, Value, BonusMultiplier,
            ModifierType, IsNegative);

    public static List<Modifier> CombineModifiers(List<Modifier> modifiers)
    {
        // GroupBy keeps groups in the order their keys first appear, and members in list order.
        return modifiers
            .GroupBy(x => x.GroupingIdentifier)
            .Select(x => x.ToList())
            .SelectMany(CombineSingleType)
            .ToList();
    }

    private static List<Modifier> CombineSingleType(List<Modifier> modifiers)
    {
        // Empty and single-item groups are returned unchanged.
        if (modifiers.Count <= 1)
        {
            return modifiers;
        }

        var first = modifiers[0];
        var second = modifiers[1];
        // Only the first pair is tested; if it combines, the whole group is folded left to right,
        // each result combining with the next member.
        if (first.CombinesWith(second))
        {
            return new List<Modifier>
            {
                modifiers.Aggregate((x, y) => x.Combine(y))
            };
        }
        else
        {
            return modifiers;
        }
    }

    private bool CombinesWith(Modifier other)
    {
        // Works by calling Combine and discarding the result, so subclasses build a throwaway
        // merged instance just to answer.
        return Combine(other) != null;
    }

    protected virtual Modifier Combine(Modifier other)
    {
        // Null means "does not combine", and subclasses override this to merge like instances.
        return null;
    }
}
