/*
 * Backs the row of pots for one round: it builds a view model for each pot from the round's
 * modifiers and one for the reveal button, and relays pot choice, pot taps and the reveal purchase
 * through its own streams. Buying the reveal goes through the transaction handler. Success comes
 * back through the listener set up in the constructor, which sets revealPurchased, bursts the star
 * fountain and disables the button. Pot selection and the reveal purchase also play sounds. All
 * subscriptions sit in one bag, which is cleared once a pot is chosen.
 */
using System.Linq;
using JetBrains.Annotations;
using UniRx;
using UnityEngine;
using System;

public class WhatsCookingPotsViewModel
{
    public static class PotIndex { public const int Left = 0, Middle = 1, Right = 2; }

    public readonly SpriteFountainViewModel StarsFountainViewModel = new SpriteFountainViewModel();

    private readonly Subject<bool> visibleSubject = new Subject<bool>();
    private readonly Subject<int> potSelectedSubject = new Subject<int>();
    private readonly Subject<bool> revealUpdateSubject = new Subject<bool>();
    private readonly Subject<Unit> revealPurchasedSubject = new Subject<Unit>();
    private readonly Subject<Unit> resetTimeSubject = new Subject<Unit>();

    private readonly ITransactionHandler transactionHandler;
    private readonly InGamePrice revealPrice;
    private int chosenPotIndex = -1;
    private bool revealPurchased;
    private bool adWatched;

    private readonly System.Collections.Generic.List<Modifier> modifiers;

    private IInvestmentsManager investmentsManager;

    private DisposeBag disposeBag = new DisposeBag();

    private IAudioManager audioManager;
    private IOnActionSFXCreator<Unit> onReavelPurchaseSfxCreator;
    private IOnActionSFXCreator<Unit> onPotOpenCreator;

    public IObservable<bool> VisibleStream => visibleSubject.AsObservable();
    public IObservable<int> PotSelectedStream => potSelectedSubject.AsObservable();
    public IObservable<bool> RevealUpdateStream => revealUpdateSubject.AsObservable();
    public IObservable<Unit> RevealPurchasedStream => revealPurchasedSubject.AsObservable();

    public IObservable<Unit> ResetTimeStream => resetTimeSubject.AsObservable();

    public Country CurrentCountry { get; private set; }

    public WhatsCookingPotsViewModel(InGamePrice revealPrice, System.Collections.Generic.List<Modifier> modifiers, int chosenPotIndex, bool revealPurchased, bool adWatched, Country currentCountry, IInvestmentsManager investmentsManager, ITransactionHandler transactionHandler, IAudioManager audioManager)
    {
        this.transactionHandler = transactionHandler;
        this.investmentsManager = investmentsManager;
        this.revealPrice = revealPrice;
        this.modifiers = modifiers;
        this.chosenPotIndex = chosenPotIndex;
        this.revealPurchased = revealPurchased;
        this.adWatched = adWatched;
        this.audioManager = audioManager;

        CurrentCountry = currentCountry;
        // The reveal is marked purchased only when a transaction with the reveal price id
        // succeeds, whichever code started that transaction.
        disposeBag.AddDisposable(TransactionOutputListener.TransactionSucceed(transactionHandler, revealPrice.Id).Subscribe(_ => OnRevealBonusesPurchase()));
        
        InitializeSounds();
    }
    
    private void InitializeSounds()
    {
        onReavelPurchaseSfxCreator = new OnActionMultipleSfxCreator(audioManager, new System.Collections.Generic.List<string>{"Audio/SFXMedium/purchase_stars", "Audio/SFXMedium/wc_reveal"});
        disposeBag.AddDisposable(onReavelPurchaseSfxCreator.SetActivationStream(RevealPurchasedStream));
        
        onPotOpenCreator = new OnActionSfxCreator(audioManager, "Audio/SFXMedium/wc_open_pot");
        // Pot selection is mapped to Unit, because the sound creator only needs to know that a pot
        // opened, not which one.
        disposeBag.AddDisposable(onPotOpenCreator.SetActivationStream(PotSelectedStream.Select(_=> Unit.Default)));
    }

    public WhatsCookingPotViewModel CreatePotViewModel(int potIndex)
    {
        // The best-investment icon is looked up only for a negative BestInvestmentLossModifier;
        // every other pot gets null and shows its modifier's own sprite.
        var icon = modifiers[potIndex] is BestInvestmentLossModifier && modifiers[potIndex].IsNegative ? investmentsManager.InvestmentsDataSource.BestInvestmentIcon() : null;
        WhatsCookingPotViewModel potViewModel = new WhatsCookingPotViewModel(potIndex, modifiers[potIndex].IconSprite(), icon);
        disposeBag.AddDisposable(potViewModel.PotSelectedStream.Subscribe(PotSelected));
        disposeBag.AddDisposable(potViewModel.PotClickedStream.Subscribe(_ => ResetTime()));
        return potViewModel;
    }

    public WhatsCookingRevealButtonsViewModel CreateRevealButtonsViewModel()
    {
        WhatsCookingRevealButtonsViewModel viewModel = new WhatsCookingRevealButtonsViewModel(revealPurchased, revealPrice.Amount);
        disposeBag.AddDisposable(viewModel.RevealButtonTappedStream.Subscribe(_ => PurchaseRevealBonuses()));
        // Once a reveal is purchased, the button is told to disable itself.
        disposeBag.AddDisposable(RevealPurchasedStream.Subscribe(_ => viewModel.SetDisabledObserver.OnNext(true)));
        return viewModel;

    }

    public void SetEnabled(bool enabled)
    {
        visibleSubject.OnNext(enabled);
        if (!enabled) return;
        // Re-emitting the reveal state each time the pots become visible keeps a newly shown view
        // in step with a reveal bought earlier or restored from a save.
        revealUpdateSubject.OnNext(revealPurchased);
    }

    private void PurchaseRevealBonuses()
    {
        // Does nothing if the reveal is already bought, so the player is not charged twice.
        if (!revealPurchased)
        {
            transactionHandler.MakeTransaction(new TransactionItemData(revealPrice, string.Empty, null, TransactionSource.Wc));
        }
    }

    private void OnRevealBonusesPurchase()
    {
        StarsFountainViewModel.Burst();
        revealPurchased = true;
        revealPurchasedSubject.OnNext(Unit.Default);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new WhatsCookingPotsRevealAnalyticsEvent());
    }

    private void PotSelected(int potIndex)
    {
        chosenPotIndex = potIndex;
        potSelectedSubject.OnNext(potIndex);
        // Emitting before clearing lets the pot-open sound and outside listeners react. Clearing
        // then ends every subscription in the bag, including the other pots' selection and tap
        // streams, the reveal transaction listener and the sound hooks.
        disposeBag.ClearDisposables();
    }

    private void ResetTime()
    {
        resetTimeSubject.OnNext(Unit.Default);
    }
}
