/*
 * View model for a recipe cell. It derives a CkgState from the recipe's flags: owned if unlocked,
 * else to-claim if available, else locked. It recomputes that state and emits on its update stream
 * whenever the recipe's unlock, displayed or available stream fires, or the manager reports a
 * model update. A tap in the to-claim state unlocks the recipe and plays a claim sound.
 * SetUnlocked fires the unlock stream, so State is recomputed before the tap handler emits its own
 * update. The bonus text picks its country by recipe type.
 */
using System;
using I2.Loc;
using UniRx;
using UnityEngine;

public class RecipeCellViewModel : SectionElementViewModel
{
    private readonly Recipe model;
    private readonly Subject<bool> updateSubject = new Subject<bool>();
    private bool active;
    private readonly TravelAgency travelAgency;
    private IScriptLocalization scriptLocalization;
    private IOnActionSFXCreator<Unit> onRecipieClaim;

    public RecipeCellViewModel(int elementId, Recipe model, TravelAgency travelAgency, CKGManager ckgManager,
        FocusingCenter focusingCenter, IScriptLocalization scriptLocalization, IAudioManager audioManager) : base(elementId, focusingCenter, audioManager)
    {
        this.model = model;
        model.UnlockStream.Subscribe(_ => UpdateCell());
        model.DisplayedStream.Subscribe(_ => UpdateCell());
        model.AvailableStream.Subscribe(_ => UpdateCell());
        model.WantsFocusStream.Subscribe(_=> OnCellFocusFromOutside());

        this.travelAgency = travelAgency;
        this.scriptLocalization = scriptLocalization;

        ckgManager.CkgModelUpdateStream.Subscribe(_ => UpdateCell());

        // This computes State before any view reads it. UniRx Subject does not replay, so this
        // constructor-time emission reaches no subscriber.
        UpdateCell();

        onRecipieClaim = new OnActionSfxCreator(audioManager, "Audio/SFXMedium/mission_completed");
    }

    public IObservable<bool> UpdateStream { get { return updateSubject.AsObservable(); } }
    public string Name { get { return model.Name; } }
    public Sprite Icon { get { return model.Icon; } }
    public string IconLockedPath { get { return "Menu/Upgrades/CKG/Cookbook/menu_cookbook_popup_icon_locked"; } }
    private double Bonus { get { return model.Bonus; } }
    /// <summary>
    /// Removes the markers "#1 " (with its trailing space) and "#2"; for example, "in #1 #2"
    /// becomes "in ".
    /// </summary>
    private string BonusDescription { get { return model.BonusDescription.Replace("#1 ", string.Empty).Replace("#2", string.Empty); } }

    public string BonusString
    {
        get
        {
            // Online recipes use the least visited country, offline recipes the most visited, and
            // every other type uses the recipe's own country.
            var country = model.Type == CkgType.RecipeOnline ? 
                travelAgency.CountryLeastVisited :
                (model.Type == CkgType.RecipeOffline ? 
                    travelAgency.CountryMostVisited :
                    model.Country);

            var countryName = this.scriptLocalization.GetCountryString(country);

            // For example, bonus 0.1 with description "in " and country name "Italy" gives "+10% "
            // and, on the next line, "in Italy" in a TextMeshPro rich-text size tag 20px smaller.
            return string.Format("+{0}% \n<size=-20px>{1}{2}", Bonus * 100, BonusDescription, countryName);
        }
    }

    public CkgState State { get; private set; }

    public string Description
    {
        get
        {
            // Unlocked recipes show their own description; otherwise the object's unlock
            // description is used.
            if (model.IsUnlocked)
                return model.Description;
            else
                return model.GetUnlockDescription();
        }
    }

    public MultiStateButtonViewModel ButtonViewModel()
    {
        // Each call returns a new button view model starting in state 0.
        return new MultiStateButtonViewModel(0);
    }

    private void UpdateCell()
    {
        UpdateState();
        updateSubject.OnNext(true);
    }

    protected virtual void UpdateState()
    {
        if (model.IsUnlocked)
        {
            // The unlocked check comes first so it wins; SetUnlocked also clears IsAvailable.
            State = CkgState.Owned;
            return;
        }

        if (model.IsAvailable)
        {
            State = CkgState.ToClaim;
            return;
        }

        State = CkgState.LockedAchievable;
    }

    public virtual void DidTapPurchaseButton()
    {
        // Only ToClaim acts; the locked and owned cases do nothing.
        switch (State)
        {
            case CkgState.LockedAchievable:
                break;
            case CkgState.ToClaim:

                UnlockObject();
                onRecipieClaim.CreateSoundWithoutStream(Unit.Default);
               
                break;
            case CkgState.Owned:
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        // An update is emitted whatever the state was, so the view redraws after every tap.
        updateSubject.OnNext(true);
    }

    private void UnlockObject() {
        model.SetUnlocked();
    }
}
