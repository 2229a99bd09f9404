/*
 * Holds a collectible's fixed data (index, type, name, bonus, icon, asset) and three mutable
 * flags: unlocked, displayed and available. Each setter changes a flag and pushes a notification
 * on the matching stream. Listeners get read-only observables through AsObservable, so only this
 * class can emit. Save writes the index and the three flags into an int dictionary as 0 or 1, and
 * Load reads the three flags back. Load does not read the index and raises no stream events, so
 * subscribers see loaded state only when they next read the properties. Focus emits a request
 * without changing any state.
 */
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using System;

public class CkgObject : ICkgObject
{
    private readonly Subject<bool> unlockSubject = new Subject<bool>();
    private readonly Subject<bool> displayedSubject = new Subject<bool>();
    private readonly Subject<Unit> availableSubject = new Subject<Unit>();
    private readonly Subject<Unit> wantsFocusSubject = new Subject<Unit>();

    /// <summary>
    /// The constructor is protected, so instances come only through subclasses such as the
    /// purchasable and unlockable objects.
    /// </summary>
    protected CkgObject(int index, CkgType type, string name, string nameTag, double bonus, string bonusDescription,
        Sprite icon, string iconPath, GameObject asset)
    {
        Index = index;
        Type = type;
        Name = name;
        NameTag = nameTag;
        Bonus = bonus;
        BonusDescription = bonusDescription;
        Icon = icon;
        IconPath = iconPath;
        Asset = asset;
    }

    public int Index { get; private set; }
    public CkgType Type { get; private set; }
    public string Name { get; private set; }
    public string NameTag { get; private set; }
    public double Bonus { get; private set; }
    public string BonusDescription { get; private set; }
    public Sprite Icon { get; private set; }
    public string IconPath { get; private set; }
    public GameObject Asset { get; private set; }
    public bool IsUnlocked { get; private set; }
    public bool IsDisplayed { get; private set; }
    public bool IsAvailable { get; private set; }

    public IObservable<bool> UnlockStream { get { return unlockSubject.AsObservable(); } }
    public IObservable<bool> DisplayedStream { get { return displayedSubject.AsObservable(); } }
    public IObservable<Unit> AvailableStream { get { return availableSubject.AsObservable(); } }
    public IObservable<Unit> WantsFocusStream { get { return wantsFocusSubject.AsObservable(); } }

    public void SetUnlocked()
    {
        // Availability is cleared before the unlock is recorded, so an unlocked object never stays
        // claimable, and the unlock stream then always carries true.
        IsAvailable = false;
        IsUnlocked = true;
        unlockSubject.OnNext(IsUnlocked);
    }

    public void SetDisplayed(bool displayed)
    {
        IsDisplayed = displayed;
        displayedSubject.OnNext(IsDisplayed);
    }

    public void SetAvailable(bool available)
    {
        IsAvailable = available;
        // This stream carries Unit rather than the new value, so listeners must read IsAvailable
        // themselves.
        availableSubject.OnNext(Unit.Default);
    }

    public Dictionary<string, int> Save()
    {
        // Each flag is stored as 1 or 0 via Convert.ToInt32. For example, an object that is
        // unlocked and displayed but not available saves {index, 1, 1, 0}.
        Dictionary<string, int> value = new Dictionary<string, int>();
        value.Add("CkgObjectIndexTag", Index);
        value.Add("CKGObjectUnlockedTag", System.Convert.ToInt32(IsUnlocked));
        value.Add("CkgObjectDisplayedTag", System.Convert.ToInt32(IsDisplayed));
        value.Add("CkgObjectAvailableTag", System.Convert.ToInt32(IsAvailable));

        return value;
    }

    public void Load(Dictionary<string, int> data)
    {
        // All three keys must be present, or the dictionary indexer throws KeyNotFoundException.
        // Any nonzero value reads as true. The key strings must match Save exactly, including the
        // differently cased unlocked key.
        IsUnlocked = System.Convert.ToBoolean(data["CKGObjectUnlockedTag"]);
        IsDisplayed = System.Convert.ToBoolean(data["CkgObjectDisplayedTag"]);
        IsAvailable = System.Convert.ToBoolean(data["CkgObjectAvailableTag"]);
    }

    public void Focus()
    {
        wantsFocusSubject.OnNext(Unit.Default);
    }

    public virtual string GetUnlockDescription()
    {
        return string.Empty;
    }
}
