/*
 * Adds restoration logic to a section element view model. It relays restoration events from
 * RestorationManager through its own subject and exposes availability and bonus values that it
 * reads live from the managers. It also builds the child view models of the cell and wires them to
 * its streams. Taps on the restore buttons open the matching popup only if the availability check
 * passes at tap time. Each restoration event also plays a sound through an OnActionSfxCreator.
 */
using UniRx;
using UnityEngine;
using Zenject;
using System;

public class RestorationCellViewModel : SectionElementViewModel
{
	private RestorationManager restorationManager;
	private CheferyManager cheferyManager;
	private PopupsManager popupsManager;

    private IOnActionSFXCreator<Unit> restorationSfxCreator;

	private readonly Subject<Unit> restorationSubject = new Subject<Unit>();

	public RestorationCellViewModel(
		SectionElementViewModel viewModel,
		RestorationManager restorationManager,
		CheferyManager cheferyManager,
		PopupsManager popupsManager
	) : base(viewModel)
	{
		this.restorationManager = restorationManager;
		this.cheferyManager = cheferyManager;
		this.popupsManager = popupsManager;

		// Child view models subscribe to RestorationStream below, not to the manager directly.
		restorationManager.RestorationStream.Subscribe((_) => OnRestoration());

        // audioManager is not a constructor parameter here, so the base class member is used.
        this.restorationSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXMedium/restoration");
        this.restorationSfxCreator.SetActivationStream(restorationManager.RestorationStream);
	}

    public bool RestorationAvailable 
    {
		get 
        {
			// Restoring with the chefery level needs the level to be at its maximum.
			return cheferyManager.CheferyLevelMaxed;
		}
	}

    public bool RestorationForStarsAvailable 
    {
		get 
        {
            // Restoring with stars needs a restoration count above zero.
            return restorationManager.RestorationsTotalCount > 0;
		}
	}

    public double CurrentRestorationBonus 
    {
		get 
        {
			return restorationManager.CurrentRestorationBonus;
		}
	}

	public IObservable<Unit> RestorationStream 
    {
		get 
        {
			return restorationSubject.AsObservable();
		}
	}

	private void OnRestoration()
    {
		restorationSubject.OnNext(new Unit());
	}

	public CountIndicatorViewModel CreateCountIndicatorViewModel()
	{
		// The initial text and active flag are computed now; after that, each restoration event
		// refreshes both.
		CountIndicatorViewModel viewModel = new CountIndicatorViewModel(CreateCountString(), false, ResponsiveUiRules.NotificationRules, IsRestorationBonusPresent());
		RestorationStream.Subscribe((_) =>
        {
            viewModel.TextChangeObserver.OnNext(CreateCountString());
            viewModel.ActivationObserver.OnNext(IsRestorationBonusPresent());
        });

		return viewModel;
	}

    private bool IsRestorationBonusPresent()
    {
        return CurrentRestorationBonus > 0;
    }

	private string CreateCountString()
	{
		// For example, a bonus of 0.25 gives "25%".
		return string.Format("{0}%", CurrentRestorationBonus * 100);
	}

    public RestorationCellRestoreButtonViewModel CreateViewModelForRestorationButton()
    {
        RestorationCellRestoreButtonViewModel viewModel = new RestorationCellRestoreButtonViewModel(cheferyManager);
        viewModel.ButtonTapStream.Subscribe((_) => OnRestoreWithCheferyLevelButtonTap());
        viewModel.SetRestorationAvailable(RestorationAvailable);
        // The button's active state follows every change of the element state.
        ElementStateChangeStream.Subscribe(viewModel.SetButtonActive);
        return viewModel;
    }

	private void OnRestoreWithCheferyLevelButtonTap()
	{
		// Availability is checked again at tap time, so a tap opens the popup only while the level
		// is at its maximum.
		if (RestorationAvailable)
		{
			popupsManager.RestoreWithCheferyLevelPopupViewModel.OpenPopup();
		}
	}

	public RestorationCellRestoreWithStarsButtonViewModel CreateViewModelForRestorationForStarsButton()
	{
		RestorationCellRestoreWithStarsButtonViewModel viewModel = new RestorationCellRestoreWithStarsButtonViewModel(restorationManager);
		viewModel.ButtonTapStream.Subscribe((_) => OnRestoreWithStarsButtonTap());

		ElementStateChangeStream.Subscribe(viewModel.SetButtonActive);
		return viewModel;
	}

    public RestorationCellDescriptionViewModel CreateViewModelForCellDescriptionView()
    {
        return new RestorationCellDescriptionViewModel(restorationManager, cheferyManager);
    }

	private void OnRestoreWithStarsButtonTap()
	{
		if (RestorationForStarsAvailable)
		{
			popupsManager.RestoreWithStarsPopupViewModel.OpenPopup();
		}
	}

	public CellLoadingElementViewModel CreateCellLoadingElementViewModel()
	{
		CellLoadingElementViewModel viewModel = new CellLoadingElementViewModel(75f, 0.04f);
		cheferyManager.CheferyLevelChangedStream.Subscribe(x => viewModel.SetProgress(x));
		// The current level is set right away, so the loading element shows progress before the
		// changed stream emits.
		viewModel.SetProgress(cheferyManager.CheferyLevel);

		return viewModel;
	}
}
