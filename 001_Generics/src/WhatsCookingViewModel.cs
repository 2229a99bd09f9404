/*
 * Drives the cooking sequence across four child view models: an appear animation, pot choice, a
 * steam transition and a bonus choice. The appear child's covered-screen event shows the pots.
 * Choosing a pot stores its index and starts the steam animation, and the steam's covered-screen
 * event shows the bonus for the stored pot's modifier. When the bonus choice finishes, the appear
 * child is re-armed with disappear handlers and run again, and its animation end then completes
 * the sequence through FinishedStream. Handlers reach into sibling children through fields, so
 * every Create method must have run before events begin.
 */
using System;
using System.Collections.Generic;
using UniRx;

public class WhatsCookingViewModel
{
	private readonly Subject<Unit> finishedSubject = new Subject<Unit>();
	private readonly Subject<int> potSelectedSubject = new Subject<int>();
	private readonly Subject<bool> revealPurchasedSubject = new Subject<bool>();
	private readonly Subject<Unit> appearStageCoveredWholeScreenSubject = new Subject<Unit>();
	private readonly Subject<Unit> disappearStageCoveredWholeScreenSubject = new Subject<Unit>();

	private WhatsCookingAppearViewModel appearViewModel;
	private WhatsCookingPotsViewModel potsViewModel;
	private WhatsCookingSteamViewModel steamViewModel;
	private WhatsCookingBonusViewModel bonusViewModel;

	/// <summary>
	/// There is one bag per child, and each Create or subscribe method clears its bag before adding
	/// subscriptions for the current child. Appear and disappear handlers share appearDisposeBag,
	/// so only one of the two sets is registered at a time.
	/// </summary>
	private readonly DisposeBag appearDisposeBag = new DisposeBag();
	private readonly DisposeBag potsDisposeBag = new DisposeBag();
	private readonly DisposeBag steamDisposeBag = new DisposeBag();
	private readonly DisposeBag bonusDisposeBag = new DisposeBag();

	private readonly List<Modifier> modifiers;
	/// <summary>
	/// Index into modifiers for the chosen pot; it is not readonly because pot selection updates
	/// it, and a negative value means no pot is chosen, as ShowProperView checks.
	/// </summary>
	private int selectedPotIndex;
	private readonly bool revealPurchased;
	private readonly bool skipDoublePurchased;
	private readonly bool adWatched;
	private readonly InGamePrice revealPrice;
	private readonly InGamePrice skipPrice;
	private readonly double bonusMultiplier;

	private readonly IOnActionAmbientCreator<Unit> OnCookingTriggerAmbientCreator;

	private readonly IWhatsCookingStoryMapper storyMapper;
	private readonly ITransactionHandler transactionHandler;
	private readonly IWhatsCookingManager whatsCookingManager;
	private readonly IPopupsManager popupsManager;
	private readonly IModifiersManager modifiersManager;
	private readonly IInvestmentsManager investmentsManager;
	private readonly ITravelAgency travelAgency;
	private readonly IAudioManager audioManager;

	public WhatsCookingViewModel(InGamePrice revealPrice, InGamePrice skipPrice, double bonusMultiplier, List<Modifier> modifiers, int selectedPotIndex, bool revealPurchased, bool adWatched, IWhatsCookingStoryMapper storyMapper, ITransactionHandler transactionHandler, IWhatsCookingManager whatsCookingManager, IPopupsManager popupsManager, IAudioManager audioManager, IInvestmentsManager investmentsManager, IModifiersManager modifiersManager, ITravelAgency travelAgency, bool skipDoublePurchased)
	{
		this.revealPrice = revealPrice;
		this.skipPrice = skipPrice;
		this.bonusMultiplier = bonusMultiplier;
		this.modifiers = modifiers;
		this.selectedPotIndex = selectedPotIndex;
		this.revealPurchased = revealPurchased;
		this.skipDoublePurchased = skipDoublePurchased;
		this.adWatched = adWatched;
		this.storyMapper = storyMapper;
		this.transactionHandler = transactionHandler;
		this.whatsCookingManager = whatsCookingManager;
		this.popupsManager = popupsManager;
		this.modifiersManager = modifiersManager;
		this.investmentsManager = investmentsManager;
		this.travelAgency = travelAgency;
		this.audioManager = audioManager;

		OnCookingTriggerAmbientCreator = new OnActionAmbientCreator(audioManager, "Audio/SFXMedium/wc_boiling_water");
	}

	public IObservable<Unit> FinishedStream
	{
		get { return finishedSubject.AsObservable(); }
	}

	public IObservable<int> PotSelectedStream
	{
		get { return potSelectedSubject.AsObservable(); }
	}

	public IObservable<bool> RevealPurchasedStream
	{
		get { return revealPurchasedSubject.AsObservable(); }
	}

	public IObservable<Unit> AppearStageCoveredWholeScreenStream
	{
		get { return appearStageCoveredWholeScreenSubject.AsObservable(); }
	}

	public IObservable<Unit> DisappearStageCoveredWholeScreenStream
	{
		get { return disappearStageCoveredWholeScreenSubject.AsObservable(); }
	}

	/// <summary>
	/// These pass-through streams read the child fields, so reading one before the matching Create
	/// method throws NullReferenceException.
	/// </summary>
	public IObservable<bool> SkipDoubleEnabledStream
	{
		get { return bonusViewModel.SkipDoubleEnabledStream; }
	}

	public IObservable<bool> AdWatchedStream
	{
		get { return bonusViewModel.AdWatchedStream; }
	}

	public IObservable<Unit> BonusChoiceFinishedStream
	{
		get { return bonusViewModel.ChoiceFinishedStream; }
	}

	public IObservable<Unit> OpenCloseAnimationFinishStream
	{
		get { return appearViewModel.OpenCloseAnimationEndStream; }
	}

	public WhatsCookingPotsViewModel CreatePotsViewModel()
	{
		potsDisposeBag.ClearDisposables();
		potsViewModel = new WhatsCookingPotsViewModel(revealPrice, modifiers, selectedPotIndex, revealPurchased, adWatched, travelAgency.CurrentCountry, investmentsManager, transactionHandler, audioManager);
		// RevealUpdateStream values are forwarded as they are, while any RevealPurchasedStream
		// event is reported as true.
		potsDisposeBag.AddDisposable(potsViewModel.RevealUpdateStream.Subscribe(revealPurchasedSubject.OnNext));
		potsDisposeBag.AddDisposable(potsViewModel.RevealPurchasedStream
			.Subscribe(_ => revealPurchasedSubject.OnNext(true)));
		potsDisposeBag.AddDisposable(potsViewModel.PotSelectedStream
			.Subscribe(potIndex => {
				selectedPotIndex = potIndex;
				potSelectedSubject.OnNext(potIndex);
				steamViewModel.Animate();
			}));

		return potsViewModel;
	}

	public WhatsCookingSteamViewModel CreateSteamViewModel()
	{
		steamViewModel = new WhatsCookingSteamViewModel();
		steamDisposeBag.ClearDisposables();
		steamDisposeBag.AddDisposable(steamViewModel.DidCoverWholeScreenStream
			.Subscribe(_ => ShowBonusView(selectedPotIndex)));

		return steamViewModel;
	}

	private void ShowBonusView(int selectedModifierIndex)
	{
		potsViewModel.SetEnabled(false);
		// The index must lie within modifiers: index 2 shows modifiers[2], while an out-of-range
		// index throws ArgumentOutOfRangeException.
		var selectedModifier = modifiers[selectedModifierIndex];
		bonusViewModel.SetEnabled(true, selectedModifierIndex, selectedModifier, skipDoublePurchased, adWatched);
		bonusViewModel.Animate();
	}

	public WhatsCookingAppearViewModel CreateAppearViewModel()
	{
		appearViewModel = new WhatsCookingAppearViewModel();
		SubscribeToAppearStreams();
		return appearViewModel;
	}

	private void AppearStageCoveredWholeScreen()
	{
		appearStageCoveredWholeScreenSubject.OnNext(Unit.Default);
	}

	private void DisappearStageCoveredWholeScreen()
	{
		disappearStageCoveredWholeScreenSubject.OnNext(Unit.Default);
	}

	private void ShowPotsView()
	{
		potsViewModel.SetEnabled(true);
		bonusViewModel.SetEnabled(false, 0, null, false, false);
	}

	public WhatsCookingBonusViewModel CreateBonusViewModel()
	{
		bonusViewModel = new WhatsCookingBonusViewModel(skipPrice, bonusMultiplier, travelAgency.CurrentCountry, storyMapper, transactionHandler, whatsCookingManager, popupsManager, investmentsManager, modifiersManager, audioManager);
		bonusDisposeBag.ClearDisposables();
		// After a bonus choice, the appear child's handlers are swapped for disappear handlers
		// before it is enabled again, so its next covered-screen event closes the sequence instead
		// of reopening the pots.
		bonusDisposeBag.AddDisposable(bonusViewModel.ChoiceFinishedStream
			.Subscribe(_ =>
			{
				SubscribeToDisappearStreams();
				appearViewModel.SetEnabled(true);
			}));

		return bonusViewModel;
	}

	private void SubscribeToAppearStreams()
	{
		appearDisposeBag.ClearDisposables();
		// The ambient creator's activation binding is tied to the covered-screen stream and kept
		// in the same bag as the other appear handlers.
		appearDisposeBag.AddDisposable(OnCookingTriggerAmbientCreator.SetActivationStream(appearViewModel.CoveredWholeScreenStream));
		appearDisposeBag.AddDisposable(
			appearViewModel.CoveredWholeScreenStream
				.Subscribe(_ =>
				{
					AppearStageCoveredWholeScreen();
					ShowPotsView();
				}));
		appearDisposeBag.AddDisposable(
			appearViewModel.OpenCloseAnimationEndStream
				.Subscribe(_ =>
				{
					// On the opening pass the appear child is disabled when its animation ends;
					// the disappear handlers below do not do this.
					appearViewModel.SetEnabled(false);
				}));
	}

	private void SubscribeToDisappearStreams()
	{
		appearDisposeBag.ClearDisposables();
		appearDisposeBag.AddDisposable(OnCookingTriggerAmbientCreator.SetDesactivationStream(appearViewModel.CoveredWholeScreenStream));
		appearDisposeBag.AddDisposable(
			appearViewModel.CoveredWholeScreenStream
				.Subscribe(_ =>
				{
					DisappearStageCoveredWholeScreen();
					bonusViewModel.SetEnabled(false, 0, null, false, false);
				}));
		// Subscribing the subject itself forwards completion and errors as well as values to
		// FinishedStream.
		appearDisposeBag.AddDisposable(appearViewModel.OpenCloseAnimationEndStream.Subscribe(finishedSubject));
	}

	/// <summary>
	/// Restores the screen from stored state. With no pot chosen, for example index -1, the appear
	/// animation starts with pots and bonus hidden; otherwise the bonus view opens straight for the
	/// stored pot. In both cases the appear handlers are re-registered first.
	/// </summary>
	public void ShowProperView()
	{
		SubscribeToAppearStreams();

		if(selectedPotIndex < 0)
		{
			appearViewModel.SetEnabled(true);
			potsViewModel.SetEnabled(false);
			bonusViewModel.SetEnabled(false, 0, null, false, false);
			return;
		}

		ShowBonusView(selectedPotIndex);
	}

	/// <summary>
	/// Only the bonus child is asked to dispose; the bags here are left as they are, and nothing
	/// happens if the bonus child was never created.
	/// </summary>
	public void DisposeSubscriptions()
	{
		if(bonusViewModel != null)
			bonusViewModel.DisposeSubscriptions();
	}
}
