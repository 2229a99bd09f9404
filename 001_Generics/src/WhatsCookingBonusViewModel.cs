/*
 * Runs the popup shown when a pot yields a modifier, letting the player accept it or skip
 * (negative) or double (positive) it by rewarded ad, star payment or the kitchen ninja option.
 * SetEnabled stores the pot, modifier and any earlier purchase state, publishes visibility and,
 * when enabled, rebuilds texts and sprites before signalling UpdateStream. Taps from views built
 * by CreateButtonViewModel go through OnBonusChoice, while ad and star payments report back
 * through transaction listeners subscribed in the constructor, which lead into
 * OnSkipOrDoublePurchase. The claim paths end in ChoiceFinished, which emits ChoiceFinishedStream
 * and drops the tap subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Generics.Utility;
using Generics.Advertisements.Placements;
using UniRx;
using UnityEngine;

public class WhatsCookingBonusViewModel
{
  private readonly Subject<bool> visibleSubject = new Subject<bool>();
  private readonly Subject<Unit> updateSubject = new Subject<Unit>();
  private readonly Subject<Unit> animateSubject = new Subject<Unit>();
  private readonly Subject<Unit> choiceFinishedSubject = new Subject<Unit>();
  private readonly Subject<bool> skipDoubleEnabledSubject = new Subject<bool>();
  private readonly Subject<bool> adWatchedSubject = new Subject<bool>();
  
  private readonly IWhatsCookingStoryMapper storyMapper;
  private readonly ITransactionHandler transactionHandler;
  private readonly IWhatsCookingManager whatsCookingManager;
  private readonly IPopupsManager popupsManager;
  private readonly IInvestmentsManager investmentsManager;
  private readonly IModifiersManager modifiersManager;
  private readonly InGamePrice priceForSkip;
  private Modifier selectedModifier;
  private readonly double bonusMultiplier;
  
  /// <summary>
  /// Tap subscriptions added by CreateButtonViewModel; they are disposed together in ChoiceFinished
  /// so later taps do nothing.
  /// </summary>
  private List<IDisposable> choiceDisposables = new List<IDisposable>();
  /// <summary>
  /// Holds the three transaction-success listeners from the constructor; they are disposed on the
  /// first skip or double purchase or by DisposeSubscriptions.
  /// </summary>
  private List<IDisposable> transactionDisposables = new List<IDisposable>();
  
  /// <summary>
  /// Supplied by SetEnabled so a popup reopened after a purchase resumes the claim flow in
  /// SetupSkipDoublePopup instead of offering the choice again.
  /// </summary>
  private bool skipDoublePurchased;
  private bool adWatched;
  private ITransactionItemData doubleModifierTransactionData;
  private ITransactionItemData skipModifierTransactionData;

  
  /// <summary>
  /// Maps the two listed modifier types to sound asset paths; AddModifier plays the sound for the
  /// modifier it grants.
  /// </summary>
  private IOnActionSFXCreator<ModifierType> onRewardGrantedChoiceCreator;
  
  public WhatsCookingBonusViewModel(InGamePrice priceForSkip, double bonusMultiplier,
    Country currentCountry, IWhatsCookingStoryMapper storyMapper,
    ITransactionHandler transactionHandler, IWhatsCookingManager whatsCookingManager,
    IPopupsManager popupsManager, IInvestmentsManager investmentsManager,
    IModifiersManager modifiersManager, IAudioManager audioManager)
  {
    this.transactionHandler = transactionHandler;
    this.whatsCookingManager = whatsCookingManager;
    this.popupsManager = popupsManager;
    this.investmentsManager = investmentsManager;
    this.modifiersManager = modifiersManager;

    this.priceForSkip = priceForSkip;
    this.bonusMultiplier = bonusMultiplier;
    this.storyMapper = storyMapper;

    CurrentCountry = currentCountry;

    AcceptButtonText = I2.Loc.ScriptLocalization.WHATS_COOKING_WHATS_COOKING_BUTTON_LABEL.ACCEPT.ToUpper();
    
    // Separate Multiply and Skip ad placements give each free choice its own id; ChoiceFree picks
    // one by the modifier's sign and the listeners below match on these ids.
    var doublePlacement = new WhatsCooking(WhatsCooking.Context.Multiply);
    var skipPlacement = new WhatsCooking(WhatsCooking.Context.Skip);
    doubleModifierTransactionData = new TransactionItemData(new AdPrice(doublePlacement.Id, Currency.advertisment, doublePlacement), string.Empty, string.Empty, TransactionSource.Wc);
    skipModifierTransactionData = new TransactionItemData(new AdPrice(skipPlacement.Id, Currency.advertisment, skipPlacement), string.Empty, string.Empty, TransactionSource.Wc);

    // Both ad placements lead to OnAdvertisementWatch, while success on the star price id leads to
    // the star path, which passes false for adWatched.
    transactionDisposables.Add(TransactionOutputListener.TransactionSucceed(transactionHandler, doublePlacement.Id).Subscribe(_ =>
    {
      OnAdvertisementWatch();
    }));
    transactionDisposables.Add(TransactionOutputListener.TransactionSucceed(transactionHandler, skipPlacement.Id).Subscribe(_ =>
    {
      OnAdvertisementWatch();
    }));
    transactionDisposables.Add(TransactionOutputListener.TransactionSucceed(transactionHandler, priceForSkip.Id).Subscribe(_ =>
    {
      OnSkipOrDoubleTransactionFinished();
    }));
    
    onRewardGrantedChoiceCreator = new OnActionChoiceCreator<ModifierType>(new Dictionary<ModifierType, string>()
    {
      {ModifierType.StarsReward, "Audio/SFXMedium/platter_stars"},
      {ModifierType.BoilingCoins, "Audio/SFXMedium/platter_coins_big"}
    }, audioManager);
  }

  public bool IsInvestmentModifier { get; private set; }
  public int PotIndex { get; private set; }
  public Sprite ModifierSprite { get; private set; }
  public Sprite InvestmentSprite { get; private set; }

  public string Story { get; private set; }
  public string Description { get; private set; }
  /// <summary>
  /// Valid only after SetEnabled has set a modifier.
  /// </summary>
  public bool IsNegativeModifier => selectedModifier.IsNegative;
  public string AnimationTrigger => "Animate";
  public string FreeButtonText { get; private set; }
  public string StarsButtonText { get; private set; }
  public string AcceptButtonText { get; private set; }
  public string KitchenNinjaButtonText { get; private set; }
  public IObservable<bool> VisibleStream => visibleSubject.AsObservable();
  public IObservable<Unit> UpdateStream => updateSubject.AsObservable();
  public IObservable<Unit> AnimateStream => animateSubject.AsObservable();
  public IObservable<Unit> ChoiceFinishedStream => choiceFinishedSubject.AsObservable();
  public IObservable<bool> SkipDoubleEnabledStream => skipDoubleEnabledSubject.AsObservable();
  public IObservable<bool> AdWatchedStream => adWatchedSubject.AsObservable();

  public Country CurrentCountry { get; private set; }
  
  /// <summary>
  /// Records and publishes the watched ad, reports analytics by the modifier's sign, then continues
  /// with adWatched true so a skip goes through the video reward popup.
  /// </summary>
  private void OnAdvertisementWatch()
  {
    adWatched = true;
    adWatchedSubject.OnNext(adWatched);
    if (selectedModifier.IsNegative)
    {
      AnalyticsEventReportingSystem.ReportAnalyticsEvent(new WhatsCookingPenaltySkippedWithAdAnalyticsEvent(selectedModifier.ModifierType));
    }
    else
    {
      AnalyticsEventReportingSystem.ReportAnalyticsEvent(new WhatsCookingRewardDoubledWithAdAnalyticsEvent(selectedModifier.ModifierType));
    }
    OnSkipOrDoublePurchase(adWatched);
  }

  /// <summary>
  /// Star payment path: passing false means a skipped penalty is claimed at once with no popup.
  /// </summary>
  private void OnSkipOrDoubleTransactionFinished()
  {
    if (selectedModifier.IsNegative)
    {
      AnalyticsEventReportingSystem.ReportAnalyticsEvent(new WhatsCookingPenaltySkippedWithStarsAnalyticsEvent(selectedModifier.ModifierType));
    }
    else
    {
      AnalyticsEventReportingSystem.ReportAnalyticsEvent(new WhatsCookingRewardDoubledWithStarsAnalyticsEvent(selectedModifier.ModifierType));
    }
    OnSkipOrDoublePurchase(false);
  }

  /// <summary>
  /// Each call adds one tap subscription bound to the given choice, so one view model is expected
  /// per button.
  /// </summary>
  public ReactiveButtonViewModel CreateButtonViewModel(WhatsCookingChoice choice)
  {
    var buttonViewModel = new ReactiveButtonViewModel();
    choiceDisposables.Add(buttonViewModel.ButtonTapStream.Subscribe(_ => { OnBonusChoice(choice); }));
    return buttonViewModel;
  }

  /// <summary>
  /// Visibility is published before Setup, and Setup runs only when enabled, so hiding leaves the
  /// previous texts and sprites untouched.
  /// </summary>
  public void SetEnabled(bool enabled, int potIndex, Modifier modifier, bool skipDoublePurchased, bool adWatched)
  {
    this.PotIndex = potIndex;
    this.selectedModifier = modifier;
    this.skipDoublePurchased = skipDoublePurchased;
    this.adWatched = adWatched;
    
    visibleSubject.OnNext(enabled);

    if (enabled)
      Setup();
  }

  /// <summary>
  /// All properties are filled before updateSubject fires so subscribers read a complete state;
  /// SetupSkipDoublePopup may already open a claim popup.
  /// </summary>
  private void Setup()
  {
    SetupStory();
    SetupDescription();
    SetupSprites();
    SetupStarsText();
    SetupKitchenNinjaText();
    SetupFreeText();
    SetupSkipDoublePopup();

    updateSubject.OnNext(Unit.Default);
  }

  private void SetupStory()
  {
    Story = storyMapper.StoryForModifier(selectedModifier);
  }

  private void SetupSprites()
  {
    // A best-investment loss shows the best investment's icon; only the sprite for the chosen
    // branch is replaced and the other keeps its previous value.
    if (selectedModifier is BestInvestmentLossModifier)
    {
      IsInvestmentModifier = true;
      InvestmentSprite = investmentsManager.InvestmentsDataSource.BestInvestmentIcon();
    }
    else
    {
      IsInvestmentModifier = false;
      ModifierSprite = selectedModifier.IconSprite();
    }
  }

  private void SetupDescription()
  {
    Description = selectedModifier.Description;
  }

  private void SetupFreeText()
  {
    if (selectedModifier.IsNegative)
    {
      FreeButtonText = I2.Loc.ScriptLocalization.WHATS_COOKING_WHATS_COOKING_BUTTON_LABEL.SKIP_FOR_FREE.ToUpper();
    }
    else
    {
      FreeButtonText = I2.Loc.ScriptLocalization.WHATS_COOKING_WHATS_COOKING_BUTTON_LABEL.DOUBLE_FOR_FREE.ToUpper();
    }
  }

  private void SetupStarsText()
  {
    if (selectedModifier.IsNegative)
    {
      // The price replaces #1 before ToUpper and the star sprite tag replaces #2 after it, so the
      // tag stays lowercase; with a price of 50, #1 becomes 50.
      StarsButtonText = I2.Loc.ScriptLocalization.WHATS_COOKING_WHATS_COOKING_BUTTON_LABEL.SKIP_FOR_STARS
        .Replace("#1", priceForSkip.Amount.ToString()).ToUpper()
        .Replace("#2", "<sprite name=star>");
    }
    else
    {
      StarsButtonText = I2.Loc.ScriptLocalization.WHATS_COOKING_WHATS_COOKING_BUTTON_LABEL.DOUBLE_FOR_STARS
        .Replace("#1", priceForSkip.Amount.ToString()).ToUpper()
        .Replace("#2", "<sprite name=star>");
    }
  }

  private void SetupKitchenNinjaText()
  {
    if (whatsCookingManager.KitchenUpNinjaPurchased)
    {
      // The ninja sprite tag is substituted after ToUpper for the same reason as the star tag.
      KitchenNinjaButtonText = selectedModifier.IsNegative
        ? I2.Loc.ScriptLocalization.WHATS_COOKING_WHATS_COOKING_BUTTON_LABEL.SKIP_NINJA.ToUpper()
          .Replace("#1", "<sprite name=kitchen_ninja>")
        : I2.Loc.ScriptLocalization.WHATS_COOKING_WHATS_COOKING_BUTTON_LABEL.DOUBLE_NINJA.ToUpper()
          .Replace("#1", "<sprite name=kitchen_ninja>");
    }
    else
    {
      // Without the ninja purchase the button offers skipping or doubling every time, which
      // ChoiceNinja handles by opening the purchase popup.
      KitchenNinjaButtonText = (selectedModifier.IsNegative
        ? I2.Loc.ScriptLocalization.WHATS_COOKING_WHATS_COOKING_BUTTON_LABEL.SKIP_EVERY_TIME.ToUpper()
        : I2.Loc.ScriptLocalization.WHATS_COOKING_WHATS_COOKING_BUTTON_LABEL.DOUBLE_EVERY_TIME).ToUpper();
    }
  }

  /// <summary>
  /// When a skip or double was bought before this popup opened, the claim flow resumes with the
  /// stored adWatched value.
  /// </summary>
  private void SetupSkipDoublePopup()
  {
    if(skipDoublePurchased)
      OnSkipOrDoublePurchase(adWatched);
  }

  public void Animate()
  {
    animateSubject.OnNext(Unit.Default);
  }

  private void OnBonusChoice(WhatsCookingChoice choice)
  {
    switch (choice)
    {
      case WhatsCookingChoice.Free:
        ChoiceFree();
        break;
      case WhatsCookingChoice.Stars:
        ChoiceStars();
        break;
      case WhatsCookingChoice.Accept:
        ChoiceAccept();
        break;
      case WhatsCookingChoice.KitchenNinja:
        ChoiceNinja();
        break;
    }
  }

  private void ChoiceFree()
  {
    // The free option is a rewarded ad; its result arrives only through the constructor's
    // transaction listeners.
    transactionHandler.MakeTransaction(selectedModifier.IsNegative ? skipModifierTransactionData : doubleModifierTransactionData);
  }

  private void ChoiceStars()
  {
    // The same star price is charged whether the modifier is skipped or doubled.
    transactionHandler.MakeTransaction(new TransactionItemData(priceForSkip, "SkipOrDouble", source: TransactionSource.Wc));
  }

  /// <summary>
  /// Publishes that skip/double is active, then disposes the transaction listeners so a further
  /// success cannot run this flow again, then branches on the modifier's sign.
  /// </summary>
  private void OnSkipOrDoublePurchase(bool adWatched)
  {
    skipDoubleEnabledSubject.OnNext(true);
    transactionDisposables.ForEach(x => x.Dispose());
    if (selectedModifier.IsNegative)
    {
      OnSkipPurchase(adWatched);
    }
    else
    {
      OnDoublePurchase(adWatched);
    }
  }

  /// <summary>
  /// A star-paid skip is claimed immediately; an ad skip waits for the video reward popup to call
  /// OnSkipClaim.
  /// </summary>
  private void OnSkipPurchase(bool adWatched)
  {
    if (!adWatched)
    {
      OnSkipClaim();
      return;
    }

    popupsManager.VideoRewardSkipPopupViewModel.OpenPopup(selectedModifier.IconSprite(), selectedModifier.Name,
      OnSkipClaim);
  }

  /// <summary>
  /// A skip only clears the skip/double state and finishes; the negative modifier is never added.
  /// </summary>
  private void OnSkipClaim()
  {
    skipDoubleEnabledSubject.OnNext(false);
    ChoiceFinished();
  }

  private void OnDoublePurchase(bool adWatched)
  {
    
    // The popup shows twice ValueWithBonus, so a value of 100 is shown as 200, and is told whether
    // the reward came from an ad.
    popupsManager.DoubledRewardPopupViewModel.OpenPopup(
      selectedModifier.IconSprite(),
      InlineButtonRewardDescription.GetInlineTagForModifier(selectedModifier.ModifierType, selectedModifier.ValueWithBonus * 2),
      adWatched, 
      OnDoubleClaim);
  }

  /// <summary>
  /// Passing true makes AddModifier apply bonusMultiplier before the positive modifier is added.
  /// </summary>
  private void OnDoubleClaim()
  {
    AddModifier(selectedModifier, true);
    skipDoubleEnabledSubject.OnNext(false);
    ChoiceFinished();
  }

  private void ChoiceAccept()
  {
    AddModifier(selectedModifier, false);
    AnalyticsEventReportingSystem.ReportAnalyticsEvent(new WhatsCookingModifierAcceptAnalyticsEvent(selectedModifier.ModifierType));
    ChoiceFinished();
  }

  private void ChoiceNinja()
  {
    if (whatsCookingManager.KitchenUpNinjaPurchased)
    {
      if (selectedModifier.IsNegative)
      {
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new WhatsCookingPenaltySkippedWithKitchenNinjaAnalyticsEvent(selectedModifier.ModifierType));
      }
      else
      {
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new WhatsCookingRewardDoubledWithKitchenNinjaAnalyticsEvent(selectedModifier.ModifierType));
      }
      AddModifier(selectedModifier, true);
      ChoiceFinished();
    }
    else
    {
      // Opens the ninja purchase popup; its callback finishes the choice and then grants the
      // modifier with skip or double applied.
      popupsManager.KitchenNinjaPopupViewModel.OpenPopup(() =>
      {
        ChoiceFinished();
        AddModifier(selectedModifier, true);
      });
    }
  }

  /// <summary>
  /// Emits the finish signal before disposing the tap subscriptions, so no further button taps
  /// reach OnBonusChoice.
  /// </summary>
  private void ChoiceFinished()
  {
    choiceFinishedSubject.OnNext(Unit.Default);
    choiceDisposables.ForEach(x => x.Dispose());
  }

  /// <summary>
  /// With skipOrDouble a negative modifier returns early with no add and no sound, which is how a
  /// skip works, while a positive one gets bonusMultiplier set first; Accept passes false and adds
  /// the modifier unchanged, negative or not.
  /// </summary>
  private void AddModifier(Modifier modifier, bool skipOrDouble)
  {
    if (skipOrDouble)
    {
      if (modifier.IsNegative)
      {
        return;
      }
      else
      {
        modifier.SetBonusMultiplier(bonusMultiplier);
      }
    }
    modifiersManager.AddModifier(modifier, InGameEvent.WhatsCooking);
    onRewardGrantedChoiceCreator.CreateSoundWithoutStream(modifier.ModifierType);
  }

  /// <summary>
  /// Disposes only the transaction listeners; tap subscriptions are released in ChoiceFinished.
  /// </summary>
  public void DisposeSubscriptions()
  {
    transactionDisposables.ForEach(x => x.Dispose());
  }
}
