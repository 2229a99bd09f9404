/*
 * Turns game events into lines for the character's commentary popup. Zenject calls
 * ConstructWithInjection to store the managers, and Initialize must run afterwards. Initialize
 * builds one parser per kind of event, each with its own activation stream, string pool and, for
 * modifier events, a filter method. Every parser's output goes through SubscribeToStream, which
 * pushes the text into the popup's view model unless the customization canvas is open. The
 * subscriptions live in disposeBag until the finalizer clears them.
 */
using UniRx;

public class CharacterCommentary
{
    /// <summary>
    /// These dependencies stay null until ConstructWithInjection runs, so calling Initialize before
    /// injection fails on the first use.
    /// </summary>
    private TimeManager timeManager;
    private DecorationManager decorationManager;
    private CKGManager ckgManager;
    private PopupsManager popupsManager;
    private ScriptLocalizationAdapter localizationAdapter;
    private IScenesManagementCenter scenesManagementCenter;
    private ITravelAgency travelAgency;

    private IGuiController guiController;

    /// <summary>
    /// This pool is handed to the parser filtered by IsNegativeBankStatement.
    /// </summary>
    private readonly string[] moneyLost =
    {
        I2.Loc.ScriptLocalization.COMMENTARY_MONEY_LOSS.RANDOM_1,
        I2.Loc.ScriptLocalization.COMMENTARY_MONEY_LOSS.RANDOM_2,
        I2.Loc.ScriptLocalization.COMMENTARY_MONEY_LOSS.RANDOM_3,
        I2.Loc.ScriptLocalization.COMMENTARY_MONEY_LOSS.RANDOM_4,
        I2.Loc.ScriptLocalization.COMMENTARY_MONEY_LOSS.RANDOM_5,
        I2.Loc.ScriptLocalization.COMMENTARY_MONEY_LOSS.RANDOM_6,
        I2.Loc.ScriptLocalization.COMMENTARY_MONEY_LOSS.RANDOM_7,
    };

    /// <summary>
    /// Fifteen lines for the parser filtered by IsLotOFCurrency, so either a coins reward or a
    /// stars reward draws from this pool.
    /// </summary>
    private readonly string[] moneyStarBonus =
{
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_1,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_2,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_3,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_4,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_5,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_6,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_7,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_8,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_9,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_10,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_11,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_12,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_13,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_14,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_15,
    };

    /// <summary>
    /// This pool goes to the parser filtered by IsBestInvestmentLost.
    /// </summary>
    private readonly string[] investmentBestOwnedLoss =
    {
        I2.Loc.ScriptLocalization.COMMENTARY_BEST_INVESTMENT_LOSS.RANDOM_1,
        I2.Loc.ScriptLocalization.COMMENTARY_BEST_INVESTMENT_LOSS.RANDOM_2,
        I2.Loc.ScriptLocalization.COMMENTARY_BEST_INVESTMENT_LOSS.RANDOM_3,
        I2.Loc.ScriptLocalization.COMMENTARY_BEST_INVESTMENT_LOSS.RANDOM_4,
        I2.Loc.ScriptLocalization.COMMENTARY_BEST_INVESTMENT_LOSS.RANDOM_5,
        I2.Loc.ScriptLocalization.COMMENTARY_BEST_INVESTMENT_LOSS.RANDOM_6,
        I2.Loc.ScriptLocalization.COMMENTARY_BEST_INVESTMENT_LOSS.RANDOM_7,
    };

    /// <summary>
    /// This pool is used when IsInvestmentLostIncome matches a timed income modifier whose value
    /// with bonus is zero.
    /// </summary>
    private readonly string[] InvestmentsIncomeLoss =
    {
        I2.Loc.ScriptLocalization.COMMENTARY_INVESTMENTS_INCOME_LOSS.RANDOM_1,
        I2.Loc.ScriptLocalization.COMMENTARY_INVESTMENTS_INCOME_LOSS.RANDOM_2,
        I2.Loc.ScriptLocalization.COMMENTARY_INVESTMENTS_INCOME_LOSS.RANDOM_3,
        I2.Loc.ScriptLocalization.COMMENTARY_INVESTMENTS_INCOME_LOSS.RANDOM_4,
        I2.Loc.ScriptLocalization.COMMENTARY_INVESTMENTS_INCOME_LOSS.RANDOM_5,
        I2.Loc.ScriptLocalization.COMMENTARY_INVESTMENTS_INCOME_LOSS.RANDOM_6,
        I2.Loc.ScriptLocalization.COMMENTARY_INVESTMENTS_INCOME_LOSS.RANDOM_7,
        I2.Loc.ScriptLocalization.COMMENTARY_INVESTMENTS_INCOME_LOSS.RANDOM_8,
        I2.Loc.ScriptLocalization.COMMENTARY_INVESTMENTS_INCOME_LOSS.RANDOM_9,
    };

    /// <summary>
    /// This pool is read by the ModifiersEndCommentaryParser that filters with IsPeriodicBonus.
    /// </summary>
    private readonly string[] BonusEnd =
    {
                I2.Loc.ScriptLocalization.COMMENTARY_GOOD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_1,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_2,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_3,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_4,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_5,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_6,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_7,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_8,
        I2.Loc.ScriptLocalization.COMMENTARY_GOOD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_9,
    };

    /// <summary>
    /// This pool is read by the ModifiersEndCommentaryParser that filters with IsPeriodicPenelty.
    /// </summary>
    private readonly string[] PeneltyEnd =
{
        I2.Loc.ScriptLocalization.COMMENTARY_BAD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_1,
        I2.Loc.ScriptLocalization.COMMENTARY_BAD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_2,
        I2.Loc.ScriptLocalization.COMMENTARY_BAD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_3,
        I2.Loc.ScriptLocalization.COMMENTARY_BAD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_4,
        I2.Loc.ScriptLocalization.COMMENTARY_BAD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_5,
        I2.Loc.ScriptLocalization.COMMENTARY_BAD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_6,
        I2.Loc.ScriptLocalization.COMMENTARY_BAD_INVESTMENT_INCOME_MODIFIER_END.RANDOM_7,
    };

    /// <summary>
    /// Only one entry, so the end of a power blender modifier always produces the same line.
    /// </summary>
    private readonly string[] PowerBlenderEnd =
{
                I2.Loc.ScriptLocalization.COMMENTARY_KITCHEN_UPS.POWER_BLENDER,
    };

    private IInvestmentsManager investmentsManager;
    private IInvestmentsDataSource investmentsDataSource;
    private IChef chef;
    private IRestorationManager restorationManager;
    private IModifiersManager modifiersManager;
    private IWhatsCookingManager whatsCookingManager;
    private IUpdateBroadcaster updateBroadcaster;
    /// <summary>
    /// Holds the subscriptions made in SubscribeToStream, one per parser built in Initialize.
    /// </summary>
    private DisposeBag disposeBag = new DisposeBag();
    /// <summary>
    /// Left empty because the dependencies arrive later through ConstructWithInjection.
    /// </summary>
    public CharacterCommentary()
    {

    }

    /// <summary>
    /// Only assigns fields. No parser exists until Initialize is called.
    /// </summary>
    [Zenject.Inject]
    public void ConstructWithInjection(
        TimeManager timeManager,
        DecorationManager decorationManager,
        CKGManager ckgManager,
        PopupsManager popupsManager,
        ScriptLocalizationAdapter localizationAdapter,
        IGuiController guiController,
        IInvestmentsManager investmentsManager,
        IChef chef,
        IRestorationManager restorationManager,
        IModifiersManager modifiersManager,
        IWhatsCookingManager whatsCookingManager,
        IScenesManagementCenter scenesManagementCenter,
        ITravelAgency travelAgency,
        IUpdateBroadcaster updateBroadcaster)
    {
        this.timeManager = timeManager;
        this.decorationManager = decorationManager;
        this.ckgManager = ckgManager;
        this.popupsManager = popupsManager;
        this.localizationAdapter = localizationAdapter;
        this.guiController = guiController;
        this.investmentsManager = investmentsManager;
        this.chef = chef;
        this.restorationManager = restorationManager;
        this.modifiersManager = modifiersManager;
        this.whatsCookingManager = whatsCookingManager;
        this.scenesManagementCenter = scenesManagementCenter;
        this.travelAgency = travelAgency;
        this.updateBroadcaster = updateBroadcaster;
    }

    public void Initialize()
    {
        // Cached here because the NewInvestmentCommentaryParser below takes the data source rather
        // than the manager.
        investmentsDataSource = investmentsManager.InvestmentsDataSource;

        // Each UI-driven parser gets its own UICommentaryActivationStream instance, though all of
        // them share popupsManager.
        var decorationParser =
            new DecorationChangeCommentaryParser(decorationManager, localizationAdapter,
                new UICommentaryActivationStream(popupsManager));
        SubscribeToStream(decorationParser);

        var ckgActivationParser =
            new CkgActivationCommentaryParser(ckgManager, localizationAdapter,
                new UICommentaryActivationStream(popupsManager));
        SubscribeToStream(ckgActivationParser);

        var customizationParser =
            new AppearanceChangeCommentaryParser(guiController.CustomizationCanvasViewModel,
                new UICommentaryActivationStream(popupsManager));
        SubscribeToStream(customizationParser);

        var createRecipeParser =
            new NewInvestmentCommentaryParser(investmentsDataSource, new UICommentaryActivationStream(popupsManager),
                localizationAdapter);
        SubscribeToStream(createRecipeParser);

        // This parser takes the popup view model directly rather than an activation stream.
        var chefTapParser = new TapOnChefCommentaryParser(chef, popupsManager.CommentaryPopupViewModel);
        SubscribeToStream(chefTapParser);


        var reinvestmentCommentaryParser =
            new ReinvestmentCommentaryParser(
                restorationManager,
                new UICommentaryActivationStream(popupsManager)
            );
        SubscribeToStream(reinvestmentCommentaryParser);


        // Four ModifiersCommentaryParser instances share modifiersManager. Each one is separated
        // by its string pool and filter, and each gets a fresh
        // WhatsCookingCommentaryActivationStream.
        var negativeBankParser =
           new ModifiersCommentaryParser(
              modifiersManager,
              new WhatsCookingCommentaryActivationStream(whatsCookingManager),
              this.moneyLost,
              IsNegativeBankStatement);

        SubscribeToStream(negativeBankParser);

        var lotOfCurrencyParser =
          new ModifiersCommentaryParser(
             modifiersManager,
             new WhatsCookingCommentaryActivationStream(whatsCookingManager),
             this.moneyStarBonus,
             IsLotOFCurrency);

        SubscribeToStream(lotOfCurrencyParser);

        var bestOwnedInvestmentLossParser =
       new ModifiersCommentaryParser(
          modifiersManager,
          new WhatsCookingCommentaryActivationStream(whatsCookingManager),
          this.investmentBestOwnedLoss,
          IsBestInvestmentLost);

        SubscribeToStream(bestOwnedInvestmentLossParser);

        var investmentIncomeParser =
               new ModifiersCommentaryParser(
                   modifiersManager,
                   new WhatsCookingCommentaryActivationStream(whatsCookingManager),
                   this.InvestmentsIncomeLoss,
                   IsInvestmentLostIncome);

        SubscribeToStream(investmentIncomeParser);

        var travelCommentaryParser = new TravelCommentaryParser(scenesManagementCenter, travelAgency);
        SubscribeToStream(travelCommentaryParser);

        // The idle parser depends on an IdleDetector built from the popups, time and update
        // services rather than on an activation stream.
        var idleCommentaryParser = new IdleCommentaryParser(new IdleDetector(popupsManager, timeManager, updateBroadcaster));
        SubscribeToStream(idleCommentaryParser);

        // The three end-of-modifier parsers use the any-time decorator, so their lines are delayed
        // only while the popups stack is populated.
        var BonusEndParser =
                new ModifiersEndCommentaryParser(
                    modifiersManager,
                    createAnyTimeActivationStream(),
                    this.BonusEnd,
                    IsPeriodicBonus);

        SubscribeToStream(BonusEndParser);

        var PenaltyEndParser =
                        new ModifiersEndCommentaryParser(
                            modifiersManager,
                            createAnyTimeActivationStream(),
                            this.PeneltyEnd,
                            IsPeriodicPenelty);

        SubscribeToStream(PenaltyEndParser);

        var PowerBlenderEndParser =
                        new ModifiersEndCommentaryParser(
                            modifiersManager,
                            createAnyTimeActivationStream(),
                            this.PowerBlenderEnd,
                            IsPowerBlender);

        SubscribeToStream(PowerBlenderEndParser);

        // Only claims of recipe objects, as accepted by IsRecipeCkgObject, reach this parser.
        var ckgUnlockParser = new CkgUnlockCommentaryParser(ckgManager, localizationAdapter, new UICommentaryActivationStream(popupsManager), IsRecipeCkgObject);

        SubscribeToStream(ckgUnlockParser);
    }

    /// <summary>
    /// Common sink for all parsers. A commentary that arrives while the customization canvas is
    /// active is dropped, not queued.
    /// </summary>
    void SubscribeToStream(ICommentaryParser parser)
    {
        disposeBag.AddDisposable(parser.ParsedCommentaryStream.Subscribe(commentary =>
        {
            if (guiController.CustomizationCanvasViewModel.IsActive) return;

            // SetNewModel is given the string as it comes from the parser.
            popupsManager.CommentaryPopupViewModel.SetNewModel(commentary);
        }));
    }

    /// <summary>
    /// Runs only when the garbage collector finalizes this object, so the subscriptions stay live
    /// until then.
    /// </summary>
    ~CharacterCommentary()
    {
        disposeBag.ClearDisposables();
        disposeBag = null;
    }
    /// <summary>
    /// Called once per end parser, so each one gets its own decorator around its own UI stream.
    /// </summary>
    ICommentaryActivationStream createAnyTimeActivationStream()
    {
        return new AnyTimeCommentaryActivationStreamDecorator(popupsManager, new UICommentaryActivationStream(popupsManager));

    }
    #region ModifierFilters
    /// <summary>
    /// Duration 0 marks an instant modifier. A timed negative bank statement therefore does not
    /// match.
    /// </summary>
    bool IsNegativeBankStatement(Modifier modifier)
    {
        return modifier.Duration == 0f && modifier.ModifierType == ModifierType.BankStatement &&
               modifier.IsNegative;
    }

    /// <summary>
    /// A BoilingCoins modifier with Value 200 and Duration 0 matches, but one with Value 150 does
    /// not because the test is strict.
    /// </summary>
    bool IsLotOFCurrency(Modifier modifier)
    {
        return modifier.Duration == 0f && (IsEnoughCoins(modifier) || IsEnoughStars(modifier));
    }

    /// <summary>
    /// Matches only instant InvestmentLoss modifiers; any positive duration is rejected.
    /// </summary>
    bool IsBestInvestmentLost(Modifier modifier)
    {
        return modifier.Duration == 0f && modifier.ModifierType == ModifierType.InvestmentLoss;
    }

    /// <summary>
    /// Uses an exact comparison with 0d on ValueWithBonus. A timed income modifier at 0.5 does not
    /// match.
    /// </summary>
    bool IsInvestmentLostIncome(Modifier modifier)
    {
        return modifier.Duration > 0f && modifier.ModifierType == ModifierType.InvestmentsIncome &&
               modifier.ValueWithBonus.Equals(0d);
    }

    /// <summary>
    /// IsPeriodicBonus and IsPeriodicPenelty split the timed InvestmentsIncome modifiers by
    /// IsNegative, so each such modifier matches exactly one of them.
    /// </summary>
    bool IsPeriodicBonus(Modifier modifier)
    {
        return modifier.Duration > 0f && modifier.ModifierType == ModifierType.InvestmentsIncome &&
               !modifier.IsNegative;
    }
    bool IsPeriodicPenelty(Modifier modifier)
    {
        return modifier.Duration > 0f && modifier.ModifierType == ModifierType.InvestmentsIncome &&
               modifier.IsNegative;
    }
    /// <summary>
    /// Any PowerBlender modifier with a positive duration matches, whatever its value.
    /// </summary>
    bool IsPowerBlender(Modifier modifier)
    {
        return modifier.Duration > 0f && modifier.ModifierType == ModifierType.PowerBlender;
    }

    bool IsEnoughStars(Modifier modifier)
    {
        // The test is strict, so a reward of exactly one star is not enough.
        return modifier.ModifierType == ModifierType.StarsReward && modifier.Value > 1d;
    }

    bool IsEnoughCoins(Modifier modifier)
    {
        // Coins count only above 150, so a reward of exactly 150 is ignored.
        return modifier.ModifierType == ModifierType.BoilingCoins && modifier.Value > 150d;
    }

    bool IsRecipeCkgObject(ICkgObject ckgObject)
    {
        // Accepts three recipe kinds; every other CkgType is filtered out.
        return ckgObject.Type == CkgType.RecipeOffline || ckgObject.Type == CkgType.RecipeOnline ||
               ckgObject.Type == CkgType.RecipeOnlineTotal;
    }
    #endregion
}
