using System;
using System.IO;
using System.Linq;
using Assets.SimpleAndroidNotifications;
using Firebase.Auth;
using GameAnalyticsSDK;
using UniRx;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Zenject;
using Assert = Xunit.Assert;

// Account jobs through the settings card's popups, and the audio settings, reminders, analytics and localized texts, each in the started game.
[Collection("Engine")]
public class AccountAndServicesJobTests
{
    const string Password = "secret1";

    // The sign-in stand-in keeps its accounts for the process, so each test has its own email and ends signed out.
    static void Play(Action<GameRun> act)
    {
        using (var run = GameRun.Start())
            try { act(run); }
            finally { FirebaseAuth.DefaultInstance.SignOut(); }
    }

    // The settings card's connect button (account options when signed out, disconnect when signed in).
    static ReactiveButtonViewModel ConnectButton(GameRun run) =>
        run.Container.Instantiate<SettingsSettingsCardViewModel>().CreateConnectViewModel().CreateConnectButtonViewModel();

    static IPopupsManager SignUp(GameRun run, string email)
    {
        var popups = run.Resolve<IPopupsManager>();
        ConnectButton(run).OnTap();
        popups.AccountOptionsPopupViewModel.CreateSignUpButtonViewModel().OnTap();
        var signUp = popups.SignUpPopupViewModel;
        signUp.EmailUpdated(email);
        signUp.PasswordUpdated(Password);
        signUp.ConfirmedPasswordUpdated(Password);
        run.Tap(signUp.CreateViewModelForAcceptButton());
        Assert.True(run.RunUntil(() => popups.AccountConnectionInfoPopupViewModel.IsActive, 300), "no popup after signing up");
        return popups;
    }

    // After a reload of LoadingScene: the new main scene's container once its progress is loaded.
    static DiContainer NextMainScene(GameRun run)
    {
        var main = GameRun.NextMainScene(run.Container, "LoadingScene", GameRun.MaxStartFrames);
        Assert.True(main != null, "the main scene was not loaded again");
        return main;
    }

    static string CloudPackage(GameRun run) =>
        Path.Combine(GameRun.Folder, "FirebaseStorage", "saves", run.Resolve<IFirebaseImpl>().Authentication.UserId, "saves_package");

    // SignUpPopupViewModel: a new account is created and signed in, the saves go to the cloud, and "registration complete" shows.
    [Fact]
    public void SigningUpCreatesTheAccountAndUploadsTheSaves() => Play(run =>
    {
        var popups = SignUp(run, "signup@example.com");
        var auth = run.Resolve<IFirebaseImpl>().Authentication;
        Assert.True(auth.UserAuthenticated);
        Assert.Equal("signup@example.com", auth.UserEmail);
        Assert.True(File.Exists(CloudPackage(run)));
        Assert.Equal("Registration complete", popups.AccountConnectionInfoPopupViewModel.TitleText);
    });

    // LogInPopupViewModel: a wrong password is refused; the right one, confirmed, replaces the device's progress with the account's.
    [Fact]
    public void LoggingInRefusesAWrongPasswordThenBringsTheAccountsProgressBack() => Play(run =>
    {
        const string email = "login@example.com";
        var bank = run.Resolve<IBank>();
        bank.AddCoins(5000);
        run.Resolve<IGameSaving>().Save();
        double cloudCoins = bank.Coins;
        var popups = SignUp(run, email);
        var auth = run.Resolve<IFirebaseImpl>().Authentication;
        auth.LogOut();
        bank.AddCoins(7000);
        run.Resolve<IGameSaving>().Save();

        ConnectButton(run).OnTap();
        popups.AccountOptionsPopupViewModel.CreateLogInButtonViewModel().OnTap();
        var logIn = popups.LogInPopupViewModel;
        string error = null;
        logIn.ErrorStream.Subscribe(e => error = e);
        var accept = logIn.CreateViewModelForAcceptButton();
        logIn.EmailUpdated(email);
        logIn.PasswordUpdated("wrong-password");
        run.Tap(accept);
        Assert.True(run.RunUntil(() => error != null, 30));
        Assert.Equal("Wrong email or password.", error);
        Assert.False(auth.UserAuthenticated);

        logIn.PasswordUpdated(Password);
        run.Tap(accept);
        Assert.True(run.RunUntil(() => popups.AccountConnectionTwoOptionsPopupViewModel.IsActive, 300), "no choice to log in and erase");
        run.Tap(popups.AccountConnectionTwoOptionsPopupViewModel.CreateViewModelForAcceptButton());
        var main = NextMainScene(run);
        Assert.True(auth.UserAuthenticated);
        Assert.Equal(cloudCoins, main.Resolve<IBank>().Coins, 3);
    });

    // LogInPopupViewModel: when the game's server is lost before the move is told to it, the device's progress is put back and saving goes on.
    [Fact]
    public void LoggingInWhenTheServerIsLostKeepsTheDevicesProgress() => Play(run =>
    {
        const string email = "login-lost@example.com";
        var bank = run.Resolve<IBank>();
        run.Resolve<IGameSaving>().Save();
        var popups = SignUp(run, email);
        run.Resolve<IFirebaseImpl>().Authentication.LogOut();

        ConnectButton(run).OnTap();
        popups.AccountOptionsPopupViewModel.CreateLogInButtonViewModel().OnTap();
        var logIn = popups.LogInPopupViewModel;
        logIn.EmailUpdated(email);
        logIn.PasswordUpdated(Password);
        run.Tap(logIn.CreateViewModelForAcceptButton());
        Assert.True(run.RunUntil(() => popups.AccountConnectionTwoOptionsPopupViewModel.IsActive, 300), "no choice to log in and erase");
        GameStart.End();
        run.Tap(popups.AccountConnectionTwoOptionsPopupViewModel.CreateViewModelForAcceptButton());
        run.RunFrames(300);

        bank.AddStars(1);
        run.Resolve<IGameSaving>().Save();
        Assert.Equal(bank.Stars, ProgressionJobTests.Saved<SharedGameSaveV1>("sharedGameSave").BankSharedSaveLoadData.Stars);
    });

    // ResetPasswordPopupViewModel, opened from the log-in popup's "forgot": the reset mail is asked for and the confirmation shows.
    [Fact]
    public void ResettingAPasswordAsksForTheMailAndConfirms() => Play(run =>
    {
        const string email = "reset@example.com";
        FirebaseAuth.DefaultInstance.CreateUserWithEmailAndPasswordAsync(email, Password);
        FirebaseAuth.DefaultInstance.SignOut();
        var popups = run.Resolve<IPopupsManager>();
        ConnectButton(run).OnTap();
        popups.AccountOptionsPopupViewModel.CreateLogInButtonViewModel().OnTap();
        popups.LogInPopupViewModel.CreateForgotPasswordButtonViewModel().OnTap();
        var reset = popups.ResetPasswordPopupViewModel;
        Assert.True(reset.IsActive);
        reset.EmailUpdated(email);
        reset.CreateViewModelForAcceptButton().OnTap();
        Assert.Contains(email, FirebaseAuth.DefaultInstance.PasswordResetEmails);
        Assert.False(reset.IsActive);
        Assert.Equal("Reset password", popups.AccountConnectionInfoPopupViewModel.TitleText);
    });

    // SettingsSettingsConnectViewModel disconnect: the latest progress is uploaded, the player signed out, and the game starts over.
    [Fact]
    public void LoggingOutUploadsTheProgressSignsOutAndStartsOver() => Play(run =>
    {
        var popups = SignUp(run, "logout@example.com");
        var package = CloudPackage(run);
        var uploaded = File.ReadAllBytes(package);
        run.Resolve<IBank>().AddCoins(5000);

        ConnectButton(run).OnTap();
        Assert.True(popups.AccountConnectionTwoOptionsPopupViewModel.IsActive);
        run.Tap(popups.AccountConnectionTwoOptionsPopupViewModel.CreateViewModelForAcceptButton());
        var main = NextMainScene(run);
        Assert.False(run.Resolve<IFirebaseImpl>().Authentication.UserAuthenticated);
        Assert.NotEqual(uploaded, File.ReadAllBytes(package));
        Assert.True(main.Resolve<IBank>().Coins < 5000);
    });

    // SignUpPopupViewModel refusals: an empty email and mismatched passwords stop before the sign-in service, each with its reason;
    // a taken email is refused by it; nobody is signed in.
    [Fact]
    public void SigningUpRefusesAnEmptyEmailMismatchedPasswordsAndATakenEmail() => Play(run =>
    {
        const string email = "taken@example.com";
        FirebaseAuth.DefaultInstance.CreateUserWithEmailAndPasswordAsync(email, Password);
        FirebaseAuth.DefaultInstance.SignOut();
        var signUp = run.Resolve<IPopupsManager>().SignUpPopupViewModel;
        string error = null;
        signUp.ErrorStream.Subscribe(e => error = e);
        signUp.PasswordUpdated(Password);
        signUp.ConfirmedPasswordUpdated("secret2");
        var accept = signUp.CreateViewModelForAcceptButton();
        run.Tap(accept);
        Assert.Equal("Enter a valid email address.", error);
        signUp.EmailUpdated(email);
        run.Tap(accept);
        Assert.Equal("The passwords do not match.", error);
        signUp.ConfirmedPasswordUpdated(Password);
        run.Tap(accept);
        Assert.True(run.RunUntil(() => error != "The passwords do not match.", 30));
        Assert.Equal("This email is already taken.", error);
        Assert.False(run.Resolve<IFirebaseImpl>().Authentication.UserAuthenticated);
    });

    // Disconnecting while the game's server cannot be reached: "cannot disconnect" shows and the player stays signed in with the progress.
    [Fact]
    public void LoggingOutWithoutTheServerKeepsThePlayerSignedIn() => Play(run =>
    {
        var popups = SignUp(run, "offline@example.com");
        GameStart.End();
        ConnectButton(run).OnTap();
        run.Tap(popups.AccountConnectionTwoOptionsPopupViewModel.CreateViewModelForAcceptButton());
        Assert.True(run.RunUntil(() => popups.AccountConnectionInfoPopupViewModel.TitleText == "Connection error", 300));
        Assert.True(run.Resolve<IFirebaseImpl>().Authentication.UserAuthenticated);
        Assert.True(SceneManager.GetSceneByName("MainScene").isLoaded);
        Assert.True(Directory.EnumerateFiles(run.SavesFolder).Any());
    });

    // SettingsOptionViewModel -> ChefRoyaleSettings -> AudioSettingsMediator -> AudioManager: music and sound are silenced and restored apart, and remembered.
    [Fact]
    public void MusicAndSoundSettingsSilenceTheirSources()
    {
        using (var run = GameRun.Start())
        {
            var card = run.Container.Instantiate<SettingsSettingsCardViewModel>();
            Action<string> toggle = name => Enumerable.Range(0, card.SettingsOptionsCount).Select(card.CreateOptionViewModel)
                .Single(o => o.Option.name == name).CreateToggleButtonViewModel().OnTap();
            var sources = ((Component)run.Resolve<IAudioManager>()).GetComponents<AudioSource>();

            toggle("MusicOptions");
            Assert.Equal(2, sources.Count(s => s.volume == 0));
            Assert.Equal(0, PlayerPrefs.GetInt("MusicOptions"));
            toggle("SoundOptions");
            Assert.All(sources, s => Assert.Equal(0, s.volume));
            Assert.Equal(0, PlayerPrefs.GetInt("SoundOptions"));
            toggle("MusicOptions");
            Assert.Equal(2, sources.Count(s => s.volume == 1));
            Assert.Equal(1, PlayerPrefs.GetInt("MusicOptions"));
        }
    }

    // LocalNotificationsScheduler: leaving the game schedules the offline income reminder for when the income stops; coming back cancels it.
    [Fact]
    public void LeavingTheGameSchedulesTheIncomeReminderAndReturningCancelsIt()
    {
        using (var run = GameRun.Start())
        {
            var bank = run.Resolve<IBank>();
            bank.AddCoins(1000);
            bank.AddStars(100);
            var investments = run.Resolve<IInvestmentsDataSource>();
            investments.BuyOnlineInvestment(0);
            investments.BuyOfflineInvestment(0);
            NotificationManager.Scheduled.Clear();
            NotificationManager.Cancelled.Clear();

            Engine.SetFocus(false);
            var reminder = Assert.Single(NotificationManager.Scheduled);
            Assert.Equal(investments.GetOfflineInvestmentsAccumulatedDurationLeft(), reminder.Delay.TotalSeconds, 0);
            Assert.Equal("18 coins are waiting", reminder.Title);
            Engine.SetFocus(true);
            Assert.Empty(NotificationManager.Scheduled);
            Assert.Contains(reminder, NotificationManager.Cancelled);
        }
    }

    // StoreItemCellViewModel, paid by the billing stand-in: once the prize is claimed the stars are credited and reported to GameAnalytics.
    [Fact]
    public void APaidStarPurchaseIsReportedToAnalytics()
    {
        using (var run = GameRun.Start())
        {
            var store = run.Resolve<Store>();
            var product = store.StoreProductsModels[0];
            UnityEngine.Purchasing.StandInStore.SetPaid(product.Price.Id, true);
            try
            {
                var bank = run.Resolve<IBank>();
                int stars = bank.Stars;
                GameAnalytics.Events.Clear();
                new StoreItemCellViewModel(product, 0, null, store, run.Resolve<ITransactionHandler>(), run.Resolve<IResourcesLoader>(), run.Resolve<IAudioManager>())
                    .CreatePurchaseButtonViewModel().OnTap();
                var prize = run.Resolve<IPopupsManager>().PiniataPopupViewModel;
                Assert.True(run.RunUntil(() => prize.IsActive && !prize.IsOpening, 120), "no prize to claim");
                prize.CreateViewModelForConfirmButton().OnTap();
                Assert.Equal(stars + product.StarsAmount, bank.Stars);
                Assert.Contains("resource Source stars " + product.StarsAmount + " store store_" + product.Id, GameAnalytics.Events);
            }
            finally { UnityEngine.Purchasing.StandInStore.SetPaid(product.Price.Id, false); }
        }
    }

    // CustomizationApplyButtonView, set up by the start: its label is the CUSTOMIZATION/APPLY text of the language file, upper-cased, with the star and price put in.
    [Fact]
    public void AViewShowsTheLanguageFilesTextForItsTerm()
    {
        using (var run = GameRun.Start())
        {
            var label = UnityEngine.Object.FindObjectOfType<CustomizationApplyButtonView>().GetComponentInChildren<TMPro.TextMeshProUGUI>();
            Assert.Matches(@"^APPLY FOR <size=\d+><sprite name=star></size> 1$", label.text);
        }
    }
}
