using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Assert = Xunit.Assert;
using Object = UnityEngine.Object;
using static GameStart;

// The mini games' jobs in the started game: cookies of fortune, what's cooking, the microwave and the phone.
[Collection("Engine")]
public class MiniGamesJobTests
{
    // Clicks the Button of a view's ReactiveButtonView field.
    static void Tap(object view, string buttonView) => Get<Button>(Get<object>(view, buttonView), "button").onClick.Invoke();

    static List<Modifier> Added(GameRun run)
    {
        var added = new List<Modifier>();
        run.Resolve<IModifiersManager>().ModifierAddStream.Subscribe(added.Add);
        return added;
    }

    // A cut value reward starts only once the player accepts it in the coffee time popup.
    static void AcceptCoffeeTime(GameRun run)
    {
        var coffee = run.Resolve<IPopupsManager>().CoffeeTimePopupViewModel;
        if (coffee.IsActive) coffee.CreateViewModelForAcceptButton().OnTap();
    }

    // A fresh game once the player has made the chef (the first customization's finish) and the tutorial is in free mode, which starts the timers.
    static GameRun StartInFreeMode()
    {
        var run = GameRun.Start();
        run.FinishFirstCustomization();
        run.Resolve<ITutorialProgress>().EnterFreeMode();
        return run;
    }

    // What's cooking: once the pots show, a pot's lid is swiped up and the steam's animation event brings the bonus view.
    internal static WhatsCookingBonusView OpenPot(GameRun run, WhatsCookingManager whatsCooking, string pot)
    {
        var view = Get<object>(whatsCooking, "whatsCookingView");
        var pots = Get<WhatsCookingPotsView>(view, "potsView");
        Assert.True(run.RunUntil(() => pots.gameObject.activeInHierarchy, 300), "the pots did not show");
        Get<WhatsCookingPotView>(pots, pot).ShowBonus();
        var bonus = Get<WhatsCookingBonusView>(view, "bonusView");
        Assert.True(run.RunUntil(() => bonus.gameObject.activeInHierarchy, 300), "the steam did not bring the dish");
        return bonus;
    }

    // The cookies of fortune popup's latest view models, as its view receives them.
    sealed class CofScreens
    {
        public CofWelcomeViewModel Welcome; public CofCookiesViewModel Cookies; public CofCookieViewModel Cookie; public CofBigReceiptViewModel Roach;
        public CofReceiptViewModel Receipt; public CofSummaryViewModel Summary; public CofClaimViewModel Claim; public CofTrashingViewModel Trashing;
        public CofScreens(CofPopupViewModel popup)
        {
            popup.ShowWelcomeViewStream.Subscribe(x => Welcome = x);
            popup.ShowCookiesStream.Subscribe(x => x.StateStream.Where(state => state == CofCookiesViewState.Show).Subscribe(_ => Cookies = x));
            popup.UpdateCookieStream.Subscribe(x => Cookie = x);
            popup.ShowBigReceiptStream.Subscribe(x => Roach = x);
            popup.UpdateReceiptStream.Subscribe(x => Receipt = x);
            popup.ShowSummaryStream.Subscribe(x => Summary = x);
            popup.ShowClaimViewStream.Subscribe(x => Claim = x);
            popup.ShowTrashingViewStream.Subscribe(x => Trashing = x);
        }
    }

    // Cookies of fortune from the cell's play button (CofManager.StartCofGame) against the server stand-in: the welcome, then cookie 1
    // (boiling coins), cookie 2 of the next level (investment income) and cookie 3 of the last (the live roach), each opened and dismissed.
    static CofScreens PlayToTheRoach(GameRun run)
    {
        var screens = new CofScreens(run.Resolve<IPopupsManager>().CofPopupViewModel);
        run.Resolve<ICofManager>().StartCofGame();
        Assert.True(run.RunUntil(() => screens.Welcome != null, 300), "no welcome");
        screens.Welcome.CreateButtonViewModel().OnTap();
        OpenCookie(run, screens, 0);
        OpenCookie(run, screens, 1);
        OpenCookie(run, screens, 2);
        Assert.NotNull(screens.Roach);
        return screens;
    }

    static void OpenCookie(GameRun run, CofScreens screens, int index)
    {
        Assert.True(run.RunUntil(() => screens.Cookies != null, 300), "no cookies");
        screens.Cookies.CreateCookieSmallViewModel(index, CofCookieSmallViewState.Active).CreateButtonViewModel().OnTap();
        screens.Cookies = null; screens.Cookie = null;
        Assert.True(run.RunUntil(() => screens.Cookie != null, 300), "cookie " + (index + 1) + " did not open");
        screens.Cookie.CreateAndSetupDismissButtonViewModel().OnTap();
    }

    // CofPopupViewModel: the roach killed for its 5 stars, the next level's receipt left, the summary left; the claim turns the
    // rewards into modifiers, closes the popup and the server's cooldown starts.
    [Fact]
    public void CookiesOfFortuneKillingTheRoachAndClaimingGrantsTheRewards()
    {
        using (var run = GameRun.Start())
        {
            var bank = run.Resolve<IBank>();
            bank.AddStars(5);
            var added = Added(run);
            var screens = PlayToTheRoach(run);
            screens.Receipt = null;
            screens.Roach.KillRoachButtonViewModel.OnTap();
            Assert.True(run.RunUntil(() => screens.Receipt != null, 300), "no next level after the kill");
            screens.Receipt.CreateExitButtonViewModel().OnTap();
            screens.Summary.CreateExitButtonViewModel().OnTap();
            var popup = run.Resolve<IPopupsManager>().CofPopupViewModel;
            Assert.True(run.RunUntil(() => { screens.Claim?.OnClick(); return !popup.IsActive; }, 600), "the claim did not end the game");

            Assert.Equal(0, bank.Stars);
            var coins = Assert.Single(added, m => m.ModifierType == ModifierType.BoilingCoins);
            Assert.Equal(120, coins.Value);
            Assert.Equal(2, Assert.Single(added, m => m.ModifierType == ModifierType.InvestmentsIncome).Value);
            Assert.InRange(run.Resolve<ICofManager>().TimeToCof, 3500, 3600);
        }
    }

    // CofPopupViewModel: accepting the roach ends the server's game (its cooldown starts) and sends the rewards to the trash, none
    // granted. (The trashed items reach the bin through 2D physics collisions, CofTrashItemView.OnCollisionEnter2D, which the engine
    // stand-in does not simulate, so the popup's closing is not awaited.)
    [Fact]
    public void CookiesOfFortuneAcceptingTheRoachTrashesTheRewards()
    {
        using (var run = GameRun.Start())
        {
            var added = Added(run);
            var screens = PlayToTheRoach(run);
            GameAnalyticsSDK.GameAnalytics.Events.Clear();
            screens.Roach.LoseRewardsButtonViewModel.OnTap();
            Assert.True(run.RunUntil(() => screens.Trashing != null, 300), "no trashing");
            run.RunFrames(300);

            Assert.Contains("design CookiesOfFortune:CockroachAccept 3", GameAnalyticsSDK.GameAnalytics.Events);
            Assert.InRange(run.Resolve<ICofManager>().TimeToCof, 3500, 3600);
            Assert.DoesNotContain(added, m => m.ModifierType == ModifierType.BoilingCoins);
        }
    }

    // CofPopupViewModel: without the stars for the kill the cockroach offer shows deals for the missing stars and the server is not asked.
    [Fact]
    public void CookiesOfFortuneKillingTheRoachWithoutStarsOffersStarDeals()
    {
        using (var run = GameRun.Start())
        {
            var screens = PlayToTheRoach(run);
            GameAnalyticsSDK.GameAnalytics.Events.Clear();
            screens.Roach.KillRoachButtonViewModel.OnTap();
            run.RunFrames(30);

            var offer = run.Resolve<IPopupsManager>().CockroachOfferPopupViewModel;
            Assert.True(offer.IsActive);
            Assert.Equal(5, offer.AmountOfMissingStars);
            Assert.DoesNotContain(GameAnalyticsSDK.GameAnalytics.Events, e => e.Contains("CockroachKill"));
            Assert.True(run.Resolve<IPopupsManager>().CofPopupViewModel.IsActive);
        }
    }

    // CofPopupViewModel: the server refuses a fresh game's first cookie (the game went on elsewhere, here through CofManager),
    // so the curtains close and the game starts again at the server's level, with the tapped cookie's zoom undone.
    [Fact]
    public void CookiesOfFortuneRefusedFirstCookieRestartsTheGame()
    {
        using (var run = GameRun.Start())
        {
            var screens = new CofScreens(run.Resolve<IPopupsManager>().CofPopupViewModel);
            var cof = (CofManager)run.Resolve<ICofManager>();
            cof.StartCofGame();
            Assert.True(run.RunUntil(() => screens.Welcome != null, 300), "no welcome");
            screens.Welcome.CreateButtonViewModel().OnTap();
            Assert.True(run.RunUntil(() => screens.Cookies != null, 300), "no cookies");
            bool elsewhere = false;
            cof.PostSelectedCookie(1, 1, _ => elsewhere = true, null, null);
            Assert.True(run.RunUntil(() => elsewhere, 300), "no cookie elsewhere");
            var cookieView = Get<CofCookieView>(Object.FindObjectOfType<CofPopupViewWrapper>(), "cookieView");
            screens.Cookies.CreateCookieSmallViewModel(0, CofCookieSmallViewState.Active).CreateButtonViewModel().OnTap();
            Assert.True(cookieView.gameObject.activeSelf);
            screens.Cookies = null;
            Assert.True(run.RunUntil(() => screens.Cookies != null, 600), "no restart");
            Assert.False(cookieView.gameObject.activeSelf);
        }
    }

    // WhatsCookingManager and its view models: without stars the reveal offers a deal, and once it is cancelled the round still
    // holds the cloche's and the phone's timers (ServingPlatterTimer, PhoneTimer); the pots revealed for 2 stars, the middle
    // pot's dish (3 stars while the tutorial runs) doubled for 3 stars and collected from the doubled reward popup; the round
    // ends and the next one is timed. Past the tutorial the pots hold rewards and penalties: rounds are played (the middle pot's
    // dish taken, sleep mode woken) until a pot holds a bank statement, which reads as a share of the coins below 100% and,
    // taken, removes that share and reports it.
    [Fact]
    public void WhatsCookingRevealingThePotsAndDoublingTheDishGrantsTwiceItAndABankStatementTakesItsShare()
    {
        using (var run = StartInFreeMode())
        {
            var whatsCooking = run.Resolve<WhatsCookingManager>();
            var bank = run.Resolve<IBank>();
            var added = Added(run);
            Assert.True(run.RunUntil(() => whatsCooking.IsActive, 2400), "no round of what's cooking");
            var pots = Get<object>(Get<object>(whatsCooking, "whatsCookingView"), "potsView");
            Assert.True(run.RunUntil(() => ((Component)pots).gameObject.activeInHierarchy, 300), "the pots did not show");
            Tap(Get<object>(pots, "revealButtonsView"), "purchaseRevealButton");
            var deal = run.Resolve<IPopupsManager>().BestDealPopupViewModel;
            Assert.True(deal.IsActive);
            deal.CreateViewModelForCancelButton().OnTap();
            Assert.False(deal.IsActive);
            var timers = run.Resolve<TimeManager>().TimersHolder;
            Assert.Equal(new[] { true, true }, new[] { Get<bool>(timers.ServingPlatterTimer, "isPaused"), Get<bool>(timers.PhoneTimer, "isPaused") });

            bank.AddStars(5);
            int stars = bank.Stars;
            Tap(Get<object>(pots, "revealButtonsView"), "purchaseRevealButton");
            Assert.Equal(stars - 2, bank.Stars);
            Tap(OpenPot(run, whatsCooking, "potMiddle"), "starsButtonView");
            Assert.Equal(stars - 5, bank.Stars);
            var doubled = run.Resolve<IPopupsManager>().DoubledRewardPopupViewModel;
            Assert.True(doubled.IsActive);
            doubled.CreateViewModelForConfirmButton().OnTap();

            var dish = Assert.Single(added);
            Assert.Equal(ModifierType.StarsReward, dish.ModifierType);
            Assert.Equal(6, dish.ValueWithBonus);
            Assert.Equal(stars + 1, bank.Stars);
            Assert.False(whatsCooking.IsActive);
            Assert.True(run.Resolve<TimeManager>().TimersHolder.WhatsCookingTimer.TimeLeft >= 120);

            run.Resolve<ITutorialProgress>().CompleteTutorial();
            bank.AddCoins(400);
            var sleep = run.Resolve<ISleepModeSystem>();
            Modifier statement = null;
            for (int i = 0; i < 30 && statement == null; i++)
            {
                run.RunUntil(() => whatsCooking.IsActive || sleep.SleepModeActive, 12000);
                if (sleep.SleepModeActive) Tap(Object.FindObjectOfType<SleepModePopupViewWrapper>(), "confirmButton");
                if (!whatsCooking.IsActive) continue;
                var dishes = Get<List<Modifier>>(whatsCooking, "modifiers");
                int pot = dishes.FindIndex(m => m.ModifierType == ModifierType.BankStatement);
                var bonus = OpenPot(run, whatsCooking, new[] { "potLeft", "potMiddle", "potRight" }[pot < 0 ? 1 : pot]);
                double coins = bank.Coins;
                GameAnalyticsSDK.GameAnalytics.Events.Clear();
                Tap(bonus, "acceptButtonView");
                AcceptCoffeeTime(run);
                if (pot < 0) continue;
                statement = dishes[pot];
                Assert.Matches(@"^You lose \d{1,2}% of your coins\.$", Get<TMPro.TextMeshProUGUI>(bonus, "bonusDescriptionLabel").text);
                Assert.True(run.RunUntil(() => bank.Coins < coins, 300), "no coins taken");
                Assert.Equal(coins - statement.Value * coins, bank.Coins, 6);
                Assert.Contains($"resource Sink coins {(float)(statement.Value * coins)} gameplay BankStatement", GameAnalyticsSDK.GameAnalytics.Events);
            }
            Assert.NotNull(statement);
        }
    }

    // MicrowavePopupViewModel: the odds button shows a row for each of the rules' odds; the free spin cell's button spins, the
    // congratulations' claim grants the reward the reel landed on and the free spin's cooldown starts.
    [Fact]
    public void MicrowaveFreeSpinGrantsTheRewardItLandsOn()
    {
        using (var run = StartInFreeMode())
        {
            var microwave = run.Resolve<IMicrowaveManager>();
            var added = Added(run);
            run.Resolve<IPopupsManager>().MicrowavePopupViewModel.OpenPopup();
            var popup = Object.FindObjectOfType<MicrowavePopupViewWrapper>();
            var odds = Get<MicrowaveOddsViewWrapper>(popup, "oddsView");
            Tap(popup, "oddsButton");
            Assert.True(odds.ViewModel.IsActive);
            Func<string, string[]> column = name => Get<List<TMPro.TextMeshProUGUI>>(odds, name).Select(l => l.text.Split(' ')[0]).ToArray();
            Assert.Equal(new[] { "1:3", "1:4", "1:5", "1:7", "1:14", "1:33" }, column("oddsLabels"));
            Assert.Equal(new[] { "120", "300", "2", "300", "1", "3" }, column("rewardFreeLabels"));
            Assert.Equal(new[] { "5", "10", "20", "30", "50", "100" }, column("rewardRoyaleLabels"));
            odds.ViewModel.HidePopup();
            var free = Object.FindObjectsOfType<MicrowaveSpinCellView>().Single(c => Get<object>(c, "viewModel") is MicrowaveSpinCellFreeViewModel);
            Tap(free, "button");
            var reward = microwave.ChosenModifier;
            Assert.NotNull(reward);

            var congratulations = Get<object>(Object.FindObjectOfType<MicrowavePopupViewWrapper>(), "congratulationsView");
            bool shown = false;
            Get<MicrowaveCongratulationsViewModel>(congratulations, "viewModel").SetActiveStreamStream.Subscribe(x => shown = x);
            Assert.True(run.RunUntil(() => shown, 300), "the reel did not stop");
            Tap(congratulations, "claimButton");
            AcceptCoffeeTime(run);

            Assert.Contains(reward, added);
            Assert.Null(microwave.ChosenModifier);
            Assert.True(microwave.TimeLeftToFreeSpin > 0);
        }
    }

    // PhoneManager: the phone rings on its timer (meanwhile the player takes what's cooking's dishes and wakes the game from sleep
    // mode). A call left alone is dismissed by the popups' inactivity close, before sleep mode, as declined: no reward, and the phone
    // timer runs again. The next call answered plays the ad and the reward popup's collect grants the reward it names.
    [Fact]
    public void PhoneCallLeftAloneIsDismissedAndAnsweredGrantsTheRewardItNames()
    {
        using (var run = StartInFreeMode())
        {
            var popups = run.Resolve<IPopupsManager>();
            var whatsCooking = run.Resolve<WhatsCookingManager>();
            var call = popups.PhoneCallPopupView;
            Func<bool> ringing = () => call.ViewModel != null && call.ViewModel.IsActive;
            var sleep = run.Resolve<ISleepModeSystem>();
            Action wake = () => Tap(Object.FindObjectOfType<SleepModePopupViewWrapper>(), "confirmButton");
            Action waitForCall = () =>
            {
                for (int i = 0; i < 10 && !ringing(); i++)
                {
                    run.RunUntil(() => ringing() || whatsCooking.IsActive || sleep.SleepModeActive, 12000);
                    if (sleep.SleepModeActive) wake();
                    else if (whatsCooking.IsActive) Tap(OpenPot(run, whatsCooking, "potMiddle"), "acceptButtonView");
                }
                Assert.True(ringing(), "the phone did not ring");
            };
            waitForCall();
            var declined = Added(run);
            run.RunUntil(() => !ringing() || sleep.SleepModeActive, 120 * 30);
            if (sleep.SleepModeActive) wake();
            Assert.True(run.RunUntil(() => !ringing(), 119 * 30), "the call rang on");
            Assert.Empty(declined);
            Assert.True(run.Resolve<TimeManager>().TimersHolder.PhoneTimer.IsRunning);

            waitForCall();
            var added = Added(run);
            Tap(call, "acceptButton");
            var reward = popups.PhoneCallRewardPopupView;
            Assert.True(run.RunUntil(() => reward.ViewModel != null && reward.ViewModel.IsActive, 300), "no reward after the call");
            Tap(reward, "confirmButton");
            AcceptCoffeeTime(run);

            Assert.Equal(reward.ViewModel.RewardDescription, Assert.Single(added).NameWithValues);
        }
    }
}
