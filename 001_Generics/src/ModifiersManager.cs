/*
 * Keeps the list of active modifiers and ticks them every FixedUpdate unless sleep mode is on. It
 * removes expired ones and publishes add and remove events. AddModifier routes each modifier:
 * positive investment-income ones and HornOfPlenty are merged with an active
 * InvestmentsIncomeModifier and started at once; CutValueModifier waits for a popup callback; the
 * rest are listed and either started here or bound by the effects manager. Only InvestmentsIncome
 * modifiers are saved, and LoadModifiersData must precede Initialize for them to be restored.
 */
using I2.Loc;
using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;
using UnityEngine;
using Zenject;

public class ModifiersManager : MonoBehaviour, IModifiersManager
{
    private TimeManager timeManager;
    private HUDBlocker hudBlocker;
    private PopupsManager popupsManager;
    private MultiplicationManager multiplicationManager;
    private CharacterCommentary characterCommentary;
    private ModifiersFactory modifiersFactory;
    private EffectsManager effectsManager;
    private ISleepModeSystem sleepModeSystem;

    private ModifiersManagerSaveLoadDataV1 saveLoadData;
    private readonly Subject<Modifier> modifierAddSubject = new Subject<Modifier>();
    private readonly Subject<Modifier> modifierRemoveSubject = new Subject<Modifier>();
    private readonly List<Modifier> modifiers = new List<Modifier>();
    private readonly List<Modifier> modifiersToRemove = new List<Modifier>();
    private readonly Subject<Unit> investmentIncomeBonusTimeExtendedSubject = new Subject<Unit>();

    public bool IsCutValueModifierActive => modifiers.Find(modifier => modifier is CutValueModifier || modifier is SliceAndDice) != null;
    /// <summary>
    /// Timed modifiers of type PowerBlender are not counted as periodical.
    /// </summary>
    public bool IsPeriodicalModifierActive => modifiers.Find(modifier => modifier.Duration > 0 && !(modifier.ModifierType == ModifierType.PowerBlender)) != null;
    public IObservable<Modifier> ModifierAddStream => modifierAddSubject.AsObservable();
    public IObservable<Modifier> ModifierRemoveStream => modifierRemoveSubject.AsObservable();
    public IObservable<Unit> InvestmentsIncomeBonusModifierTimeLeftExtendedSubject => investmentIncomeBonusTimeExtendedSubject.AsObservable();

    [Inject]
    public void ConstructWithInjection(TimeManager timeManager, HUDBlocker hudBlocker, PopupsManager popupsManager,
        MultiplicationManager multiplicationManager, CharacterCommentary characterCommentary,
        ModifiersFactory modifiersFactory, EffectsManager effectsManager, ISleepModeSystem sleepModeSystem)
    {
        this.timeManager = timeManager;
        this.hudBlocker = hudBlocker;
        this.popupsManager = popupsManager;
        this.multiplicationManager = multiplicationManager;
        this.characterCommentary = characterCommentary;
        this.modifiersFactory = modifiersFactory;
        this.effectsManager = effectsManager;
        this.sleepModeSystem = sleepModeSystem;
    }

    public void Initialize()
    {
        Load();
    }

    private void FixedUpdate()
    {
        if (sleepModeSystem.SleepModeActive)
        {
            return;
        }

        UpdateModifiers();
    }

    /// <summary>
    /// Expired modifiers are gathered first, because removing from the list inside its own foreach
    /// would throw InvalidOperationException.
    /// </summary>
    private void UpdateModifiers()
    {
        foreach (var modifier in modifiers)
        {
            // Time comes from TimeManager's FixedDeltaTime rather than Unity's own value.
            modifier.UpdateModifier(timeManager.FixedDeltaTime);
            if (modifier.ShouldRemove)
            {
                ChangeHudState(modifier, false);
                modifiersToRemove.Add(modifier);
            }
        }
        foreach (var modifier in modifiersToRemove)
        {
            modifiers.Remove(modifier);
            modifierRemoveSubject.OnNext(modifier);
        }

        // The buffer is reused on every tick, so it must be emptied here.
        modifiersToRemove.Clear();
    }

    private void ChangeHudState(Modifier modifier, bool isBlocked)
    {
        // Only these two kinds block the HUD: blocked when listed, unblocked on expiry.
        if (modifier is CutValueModifier || modifier is SliceAndDice)
        {
            hudBlocker.SetBlocked(isBlocked);
        }
    }

    public bool IsModifierActive(Type modifierType)
    {
        // Matches the exact runtime type, so subclasses of modifierType do not count.
        return modifiers.Find(modifier => modifier.GetType() == modifierType) != null;
    }

    public void AddModifier(Modifier modifier, InGameEvent inGameEvent, bool startModifierInManager = false)
    {
        if (IsModifierInvestmentIncome(modifier))
        {
            HandleInvestmentIncomeModifier(modifier);
            return;
        }

        if (modifier is CutValueModifier)
        {
            // The popup gets the value truncated to int, and the modifier is listed only when the
            // popup invokes the callback.
            popupsManager.CoffeeTimePopupViewModel.OpenPopup((int)modifier.ValueWithBonus, () =>
            {
                AddModifierToTheList(modifier, inGameEvent, startModifierInManager);
            });
            return;
        }

        AddModifierToTheList(modifier, inGameEvent, startModifierInManager);
    }

    public void AddModifiers(List<Modifier> modifiers)
    {
        // The list is merged first; each result is added with InGameEvent.None and is not started
        // here, so the effects manager binds it.
        Modifier.CombineModifiers(modifiers).ForEach(mod =>
        {
            AddModifier(mod, InGameEvent.None);
        });
    }

    private void AddModifierToTheList(Modifier modifier, InGameEvent inGameEvent, bool startModifierInManager)
    {

        // The Contains check prevents a double listing, but starting and the add event still run
        // again for a modifier that is already listed.
        if (!modifiers.Contains(modifier))
        {
            modifiers.Add(modifier);
            ChangeHudState(modifier, true);
        }

        if (startModifierInManager)
        {
            modifier.StartUsingModifier();
        }
        else
        {
            effectsManager.BindModifierEffectsSpawner(modifier, inGameEvent);
        }
        modifierAddSubject.OnNext(modifier);
    }

    private bool IsModifierInvestmentIncome(Modifier modifier)
    {
        // Negative InvestmentsIncomeModifiers skip merging and take the normal path.
        return modifier is HornOfPlenty || (modifier is InvestmentsIncomeModifier && !modifier.IsNegative);
    }

    private void HandleInvestmentIncomeModifier(Modifier source)
    {
        Modifier target = source;
        // The cast is sure to hold because Find matched with the same type test; an active
        // HornOfPlenty is not looked up here.
        var activeInvestmentIncomeModifier = (InvestmentsIncomeModifier)modifiers.Find(x => x is InvestmentsIncomeModifier);
        if (activeInvestmentIncomeModifier != null)
        {
            // Combine modifiers
            target = Modifier.CombineModifiers(new List<Modifier>
                {
                    source,
                    activeInvestmentIncomeModifier
                })
                .First();

            // The active modifier is ended and removed even when nothing merged: because source
            // comes first in the list, First() then returns source itself.
            activeInvestmentIncomeModifier.EndUsingModifier();

            modifiers.Remove(activeInvestmentIncomeModifier);
            modifierRemoveSubject.OnNext(activeInvestmentIncomeModifier);
            investmentIncomeBonusTimeExtendedSubject.OnNext(Unit.Default);
        }

        // The merged or new modifier is started at once instead of going through the effects
        // manager.
        AddModifierToTheList(target, InGameEvent.None, true);
    }

    public Modifier GetActiveInvestmentsIncomeModifier()
    {
        // Unlike the lookup in HandleInvestmentIncomeModifier, this also returns an active
        // HornOfPlenty.
        return modifiers.Find(x => x is InvestmentsIncomeModifier || x is HornOfPlenty);
    }

    public ModifiersManagerSaveLoadDataV1 SaveModifiersData()
    {
        List<PeriodicalModifierSaveLoadData> modifiersData = new List<PeriodicalModifierSaveLoadData>();
        modifiers.ForEach(x =>
        {
            if (x.ModifierType == ModifierType.InvestmentsIncome)
            {
                // Relies on Save returning PeriodicalModifierSaveLoadData for this type; any other
                // result throws on the cast.
                modifiersData.Add((PeriodicalModifierSaveLoadData)x.Save());
            }
        });
        return new ModifiersManagerSaveLoadDataV1(modifiersData);
    }

    public void LoadModifiersData(ModifiersManagerSaveLoadDataV1 saveLoadData)
    {
        this.saveLoadData = saveLoadData;
    }

    private void Load()
    {
        // Null when LoadModifiersData was never called before Initialize.
        if (saveLoadData == null)
        {
            return;
        }

        if (saveLoadData.ActiveInvestmentIncomeModifiersData.Count > 0)
        {
            // Restored data goes back through AddModifier, so positive ones are merged and started
            // like new ones.
            saveLoadData.ActiveInvestmentIncomeModifiersData.ForEach(x => AddModifier(modifiersFactory.CreateModifier(x), InGameEvent.None));
        }
    }
}
