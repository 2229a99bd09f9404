/*
 * Section view model that wraps a list of collectibles and builds a cell view model per index,
 * handing each the shared services it needs. Each created cell reports its activation to this
 * section. Through elementActivation, the section tells every cell it created about activations so
 * each can react.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using UniRx;

public class CkgSectionViewModel : OneTypeElementSectionViewModel
{
    /// <summary>
    /// Kept as passed in, so NumberOfElements reflects the list's current count; indexes given to
    /// CellViewModel must be within it.
    /// </summary>
    private readonly List<CkgObject> model;
    private ITransactionHandler      transactionHandler;
    private ICKGManager              ckgManager;
    private IBank                    bank;
    private IPopupsManager           popupsManager;
    private IResourcesLoader         resourcesLoader;
    private FocusingCenter           focusingCenter;
    private IScriptLocalization      scriptLocalization;
    private IAudioManager            audioManager;

    /**
     *   Lifecycle
     */
    public CkgSectionViewModel(
        OneTypeElementSectionViewModel viewModel,
        List<CkgObject> model,
        ITransactionHandler transactionHandler,
        ICKGManager ckgManager,
        IBank bank,
        IPopupsManager popupsManager,
        FocusingCenter focusingCenter,
        IResourcesLoader resourcesLoader,
        IScriptLocalization scriptLocalization,
        IAudioManager audioManager)
        : base(viewModel)
    {
        this.model = model;
        this.transactionHandler = transactionHandler;
        this.ckgManager = ckgManager;
        this.bank = bank;
        this.popupsManager = popupsManager;
        this.focusingCenter = focusingCenter;
        this.resourcesLoader = resourcesLoader;
        this.scriptLocalization = scriptLocalization;
        this.audioManager = audioManager;
    }

    /**
     *   Methods
     */
    public CkgCellViewModel CellViewModel(int index)
    {
        var cellViewModel = new CkgCellViewModel(
            index,
            focusingCenter,
            model[index],
            bank,
            ckgManager,
            popupsManager,
            transactionHandler,
            scriptLocalization, audioManager);
        // Wires both directions on each call, so calling CellViewModel twice for one index creates
        // two view models that are both subscribed.
        cellViewModel.ElementActivatedStream.Subscribe(ElementActivated);
        elementActivation.Subscribe(cellViewModel.DisableElement);
        return cellViewModel;
    }

    /// <summary>
    /// Drives how many cells CkgSectionView.AddContent creates.
    /// </summary>
    public int NumberOfElements() { return model.Count; }
}
