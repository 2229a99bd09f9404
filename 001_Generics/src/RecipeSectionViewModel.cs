/*
 * Section view model that keeps the manager's recipes in a list and builds a cell view model for
 * each index. The list size is the element count. Each new cell's activation is fed into the
 * section's ElementActivated handler, and the section's activation stream calls each cell's
 * DisableElement.
 */
using System.Collections.Generic;
using I2.Loc;
using UniRx;
using UnityEngine;
using VALLAREX;
using Zenject;

public class RecipeSectionViewModel : OneTypeElementSectionViewModel
{
    private CKGManager ckgManager;
    private TravelAgency travelAgency;
    private FocusingCenter focusingCenter;
    private IScriptLocalization scriptLocalization;
    private IAudioManager audioManager;

    private readonly List<Recipe> model = new List<Recipe>();

    public RecipeSectionViewModel(OneTypeElementSectionViewModel viewModel, CKGManager ckgManager, TravelAgency travelAgency,
        FocusingCenter focusingCenter, IScriptLocalization scriptLocalization, IAudioManager audioManager) :
    base(viewModel)
    {
        this.ckgManager = ckgManager;
        this.travelAgency = travelAgency;
        this.focusingCenter = focusingCenter;
        this.scriptLocalization = scriptLocalization;
        this.audioManager = audioManager;

        // The recipes are copied at construction into a new list, so later changes to the
        // manager's list are not seen here. The cast throws InvalidCastException if any entry is
        // not a Recipe.
        model.AddRange(ckgManager.Recipes.ConvertAll(x => (Recipe)x));
    }

    public RecipeCellViewModel CellViewModel(int index)
    {
        // The index must lie in 0 to Count-1, or the list throws ArgumentOutOfRangeException. Each
        // call builds a fresh view model that subscribes to that recipe's streams.
        var viewModel = new RecipeCellViewModel(index, model[index], travelAgency, ckgManager, focusingCenter, scriptLocalization, audioManager);
        viewModel.ElementActivatedStream.Subscribe(ElementActivated);
        elementActivation.Subscribe(viewModel.DisableElement);
        return viewModel;
    }

    public int NumberOfElements()
    {
        return model.Count;
    }
}
