using System.Collections.Generic;
using UniRx;
using UnityEngine;
using Zenject;

/// <summary>
/// Rings the phone each time the phone timer runs out: a call event picked by its chance, then the
/// reward popup and the reward. After a reward the snap and share popups offer the invite-friend
/// reward.
/// </summary>
public class PhoneManager : MonoBehaviour
{
    [SerializeField] private float minTimeToCall = 120f;
    [SerializeField] private float maxTimeToCall = 300f;
    [SerializeField] private float advertisementChance = 1f;
    [SerializeField] private float videoChance = 1f;

    private readonly WeightedRandomPicker eventPicker = new WeightedRandomPicker();
    private readonly DisposeBag offerDisposeBag = new DisposeBag();
    private List<PhoneEvent> phoneEvents;
    private Country eventsCountry;

    private TimeManager timeManager;
    private IPopupsManager popupsManager;
    private IModifiersManager modifiersManager;
    private IModifiersBuilder modifiersBuilder;
    private ITransactionHandler transactionHandler;
    private ITravelAgency travelAgency;
    private IAudioManager audioManager;

    [Inject]
    public void ConstructWithInjection(TimeManager timeManager, IPopupsManager popupsManager, IModifiersManager modifiersManager,
        IModifiersBuilder modifiersBuilder, ITransactionHandler transactionHandler, ITravelAgency travelAgency,
        IAudioManager audioManager, IGameLoading gameLoading)
    {
        this.timeManager = timeManager;
        this.popupsManager = popupsManager;
        this.modifiersManager = modifiersManager;
        this.modifiersBuilder = modifiersBuilder;
        this.transactionHandler = transactionHandler;
        this.travelAgency = travelAgency;
        this.audioManager = audioManager;

        // First() limits this to the first data-loading finish, so loading again does not start a
        // second timer.
        gameLoading.DataLoadingFinishedStream.First().Subscribe(_ => StartPhoneTimer());
    }

    private void StartPhoneTimer()
    {
        var phoneTimer = timeManager.TimersHolder.PhoneTimer;
        // Each start draws a fresh delay between minTimeToCall and maxTimeToCall seconds, 2 to 5
        // minutes with the defaults.
        phoneTimer.Initialize(timeManager, Random.Range(minTimeToCall, maxTimeToCall), Ring);
        phoneTimer.StartCountdown();
    }

    private void Ring()
    {
        var phoneEvent = PickEvent();
        // A failed event restarts the timer at once with no reward; after a success the timer
        // restarts only when the reward popup closes, so no call rings while it is open.
        phoneEvent.InitializeEvent().Subscribe(succeed =>
        {
            if (succeed)
                ShowReward(phoneEvent);
            else
                StartPhoneTimer();
        });
    }

    private PhoneEvent PickEvent()
    {
        // Rebuilt on travel, as each event's phone book holds the callers of one country.
        if (phoneEvents == null || eventsCountry != travelAgency.CurrentCountry)
        {
            eventsCountry = travelAgency.CurrentCountry;
            phoneEvents = new List<PhoneEvent>
            {
                new PhoneEventAdvertisement(advertisementChance, eventsCountry, modifiersBuilder, popupsManager, transactionHandler, audioManager),
                new PhoneEventVideo(videoChance, eventsCountry, modifiersBuilder, popupsManager, transactionHandler, audioManager)
            };
        }
        // PickRandomElement returns an index into the chance list; ConvertAll keeps the order, so
        // the index also fits phoneEvents.
        return phoneEvents[eventPicker.PickRandomElement(phoneEvents.ConvertAll(x => x.Chance))];
    }

    private void ShowReward(PhoneEvent phoneEvent)
    {
        var reward = phoneEvent.Reward;
        var viewModel = new PhoneCallRewardPopupViewModel(phoneEvent.EventInfo, reward.NameWithValues, reward.NameWithValues, eventsCountry, audioManager);
        popupsManager.RegisterPopup(viewModel);
        popupsManager.PhoneCallRewardPopupView.SetViewModel(viewModel);
        // Only the first close counts. Order on close: deregister, grant the reward, restart the
        // timer, then offer the snap.
        viewModel.PopupActiveStream.Where(active => !active).First().Subscribe(_ =>
        {
            popupsManager.DeregisterPopup(viewModel);
            modifiersManager.AddModifier(reward, InGameEvent.Phone, false);
            StartPhoneTimer();
            OfferSnap();
        });
        viewModel.OpenPopup();
    }

    private void OfferSnap()
    {
        // Drops the subscriptions left from an earlier offer before adding new ones.
        offerDisposeBag.ClearDisposables();
        var snapPopup = popupsManager.SnapPopupViewModel;
        // Only the first answer counts; a decline ends the offer and no share popup opens.
        offerDisposeBag.AddDisposable(snapPopup.AcceptStream.First().Where(accepted => accepted).Subscribe(_ => OfferShare()));
        snapPopup.OpenPopup();
    }

    private void OfferShare()
    {
        var sharePopup = popupsManager.SharePopupViewModel;
        // Only the first completion counts, and only a completed share grants the extra random
        // phone reward.
        offerDisposeBag.AddDisposable(sharePopup.EventCompletionStream.First().Where(shared => shared).Subscribe(_ =>
            modifiersManager.AddModifier(modifiersBuilder.GetRandomModifierForEvent(new PhoneRewardsBuilderStrategyData(InGameEvent.Phone, true)), InGameEvent.Phone, false)));
        sharePopup.OpenPopup();
    }
}
