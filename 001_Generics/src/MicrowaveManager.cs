/*
 * Runs the microwave spin feature. On injection it reads the spin rules from a data file. It then
 * restores the free-spin countdown, the in-progress flag and the chosen modifier from save data,
 * and reopens the popup for an interrupted spin. The expected order is ConstructWithInjection,
 * then optionally LoadMicrowaveData with saved data, then Initialize; without saved data,
 * Initialize starts a zero-length countdown. SaveMicrowaveData reads the remaining time back from
 * the realtime tracker, so the timer state lives in that tracker and not in this class.
 */
using System;
using System.Collections;
using UniRx;
using UnityEngine;
using Zenject;

public class MicrowaveManager : MonoBehaviour, IMicrowaveManager
{
    /// <summary>
    /// Zenject calls this after creation. The rules file is read at the end, so every dependency it
    /// uses must be assigned before that call.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(ITimeManager timeManager, IInAppPurchaser iAPurchaser, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing, IRealtimeTimeTracker realtimeTracker, IPopupsManager popupsManager, ModifiersFactory modifiersFactory)
    {
        this.timeManager = timeManager;
        this.iAPurchaser = iAPurchaser;
        this.scriptLocalization = scriptLocalization;
        this.resourcesLoader = resourcesLoader;
        this.priceFetcher = priceFetcher;
        this.platformSourcing = platformSourcing;
        this.realtimeTracker = realtimeTracker;
        this.popupsManager = popupsManager;
        this.modifiersFactory = modifiersFactory;

        LoadJsonWithRulesData();
    }

    public float[] Odds         { get; private set; }
    public MicrowaveSpinCollection SpinCollection       { get; private set; }
    
    public double TimeLeftToFreeSpin => realtimeTracker.TimeLeft;
    public bool MicrowaveInProgress { get; private set; }
    public Modifier ChosenModifier { get; private set; }

    private MicrowaveSaveLoadDataV1 saveLoadData;

    private MicrowaveData microwaveRulesData;

    private const float spinNowTime = 0;

    private ITimeManager timeManager;
    private IScriptLocalization scriptLocalization;
    private IResourcesLoader resourcesLoader;
    private IInAppPurchaser iAPurchaser;
    private IPriceFetcher priceFetcher;
    private IPlatformSourcing platformSourcing;
    private IRealtimeTimeTracker realtimeTracker;
    private IPopupsManager popupsManager;
    private ModifiersFactory modifiersFactory;

    public void Initialize()
    {
        LoadMicrowaveData();
    }

    private void LoadJsonWithRulesData()
    {
        // The file is loaded through the binary serializer as a string and then converted from
        // JSON into MicrowaveData.
        microwaveRulesData = new JsonConverter().ObjectFromJson<MicrowaveData>(BinarySerializerFactory.DefaultBinarySerializer().LoadFile<string>("micro.dat"));
        SpinCollection = microwaveRulesData.GetMicrowaveSpinsCollection(scriptLocalization, resourcesLoader, priceFetcher, platformSourcing);
        Odds = microwaveRulesData.Odds;

        // Only spins priced in real currency are registered with the purchaser. For those spins
        // the price is cast to InAppPrice to get the product id and type.
        foreach (MicrowaveSpin spin in SpinCollection.Spins)
        {
            if (spin.Price.Currency != Currency.real)
                continue;

            var inAppProduct = ((InAppPrice)spin.Price).GetInAppProduct();
            iAPurchaser.RegisterProduct(inAppProduct.Id, inAppProduct.ProductType);
        }
    }

    public MicrowaveSaveLoadDataV1 SaveMicrowaveData()
    {
        // When no modifier has been chosen, null is saved in its place.
        var chosenModifierData = ChosenModifier != null ? ChosenModifier.Save() : null;
        return new MicrowaveSaveLoadDataV1(TimeLeftToFreeSpin, MicrowaveInProgress, chosenModifierData);
    }

    public void LoadMicrowaveData(MicrowaveSaveLoadDataV1 saveLoadData)
    {
        // Only stores the data and applies nothing. It must be called before Initialize for the
        // saved state to be used.
        this.saveLoadData = saveLoadData;
    }

    private void LoadMicrowaveData()
    {
        if (saveLoadData == null)
        {
            LoadDefault();
        }
        else
        {
            LoadUsingData();
        }
    }

    private void LoadDefault()
    {
        InitializeFreeSpinTimer(spinNowTime);
    }

    private void LoadUsingData()
    {
        double timePassedSinceLastClose = timeManager.TimeElapsedFromLastSession;
        // Time that passed while the game was closed counts toward the free spin. A saved 600 with
        // 250 elapsed restarts the countdown at 350, and 900 elapsed clamps it to 0.
        double timeToStartFreeSpin = Math.Max(0, (saveLoadData.TimeToMicrowaveFreeSpin - timePassedSinceLastClose));

        InitializeFreeSpinTimer(timeToStartFreeSpin);

        MicrowaveInProgress = saveLoadData.MicrowaveInProgress;
        // The modifier is rebuilt from its saved form through the factory, not taken directly from
        // the save data.
        ChosenModifier = saveLoadData.ChosenModifier != null ? modifiersFactory.CreateModifier(saveLoadData.ChosenModifier) : null;

        // The popup check runs in a coroutine so it can wait before acting.
        StartCoroutine(RestoreSpin());
    }

    public void InitializeFreeSpinTimer(double countdownDuration)
    {
        // The returned stream is subscribed with no handlers, and the subscription is not kept.
        realtimeTracker.StartCountdown(countdownDuration).Subscribe();
    }

    public void SetChosenReward(Modifier modifier)
    {
        ChosenModifier = modifier;
    }

    public void SetMicrowaveInProgress(bool inProgress)
    {
        this.MicrowaveInProgress = inProgress;
    }
    
    private IEnumerator RestoreSpin()
    {
        // WaitForSeconds counts scaled game time, so this wait follows the current time scale.
        yield return new WaitForSeconds(1);

        // The flag is read after the wait, so a change made during that second decides whether the
        // popup opens.
        if (MicrowaveInProgress)
        {
            popupsManager.MicrowavePopupViewModel.OpenPopup();
        }
    }
}
