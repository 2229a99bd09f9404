/*
 * Section view model for the kitchen ups that get regular cells. It copies the manager's list,
 * takes the blender out so it can get its own cell, and builds a cell view model whose subclass
 * matches each kitchen up's behaviour type. Cell indices are positions in this reduced list, while
 * the blender keeps its index from the full list.
 */
using System.Collections.Generic;
using UnityEngine;

public class KitchenUpsSectionViewModel : OneTypeElementSectionViewModel
{
    protected List<KitchenUp> kitchenUps = new List<KitchenUp>();

    private KitchenUpsManager kitchenUpsManager;
    private FocusingCenter focusingCenter;
    private ITransactionHandler transactionHandler;
    private PopupsManager popupsManager;
    private IAudioManager audioManager;
    private int blenderKitchenUpCellIndex;
    private KitchenUp blenderKitchenUp;

    public KitchenUpsSectionViewModel(OneTypeElementSectionViewModel viewModel, KitchenUpsManager kitchenUpsManager, FocusingCenter focusingCenter, ITransactionHandler transactionHandler, PopupsManager popupsManager, IAudioManager audioManager) : base(viewModel)
    {
        this.kitchenUpsManager = kitchenUpsManager;
        this.focusingCenter = focusingCenter;
        this.transactionHandler = transactionHandler;
        this.popupsManager = popupsManager;
        this.audioManager = audioManager;
        // The entries are added to this class's own list, so removing the blender leaves the
        // manager's list untouched.
        kitchenUps.AddRange(kitchenUpsManager.KitchenUps);
        RemoveCustomKitchenUpsWithForCustomCells();
    }

    public int KitchenUpsCount
    {
        get { return kitchenUps.Count; }
    }

    private void RemoveCustomKitchenUpsWithForCustomCells()
    {
        // Requires a LevelableBlender in the list; otherwise FindIndex returns -1 and the indexer
        // throws.
        blenderKitchenUpCellIndex = kitchenUps.FindIndex(x => x is LevelableBlender);
        blenderKitchenUp = kitchenUps[blenderKitchenUpCellIndex];
        // Remove drops the first matching entry, so every later kitchen up shifts down one index.
        kitchenUps.Remove(blenderKitchenUp);
    }

    public KitchenUpCellViewModel CreateKitchenUpCellViewModel(int cellIndex)
    {
        return CreateViewModelForGivenType(kitchenUps[cellIndex], cellIndex);
    }

    private KitchenUpCellViewModel CreateViewModelForGivenType(KitchenUp model, int cellIndex)
    {
        // Eternal gets the plain base view model; an unknown type is logged and yields null.
        switch (model.BehaviourType)
        {
            case KitchenUpBehaviourType.InstantUnlimited:
                return new InstantUnlimitedKitchenUpCellViewModel(model, cellIndex, focusingCenter, transactionHandler, audioManager);
            case KitchenUpBehaviourType.Periodical:
                return new PeriodicalKitchenUpCellViewModel(model, cellIndex, focusingCenter, transactionHandler, audioManager);
            case KitchenUpBehaviourType.PeriodicalExtendable:
                return new PeriodicalExtendableKitchenUpCellViewModel(model, cellIndex, focusingCenter, transactionHandler, audioManager);
            case KitchenUpBehaviourType.Eternal:
                return new KitchenUpCellViewModel(model, cellIndex, focusingCenter, transactionHandler, audioManager);
            case KitchenUpBehaviourType.Upgradable:
                return new UpgradeableKitchenUpCellViewModel(model, cellIndex, focusingCenter, transactionHandler, audioManager);
            default:
                Debug.LogError(string.Format("Trying to create {0} kitchen up cell without specyfing type.", model.Name));
                return null;
        }
    }

    public BlenderKitchenUpCellViewModel CreateBlenderKitchenUpViewModel()
    {
        // The blender cell gets elementId 0 and its original list index as cellId, which its view
        // uses for ordering.
        return new BlenderKitchenUpCellViewModel(blenderKitchenUp, 0, blenderKitchenUpCellIndex, focusingCenter, transactionHandler, popupsManager, kitchenUpsManager, audioManager);
    }
}
