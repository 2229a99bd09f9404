/*
 * Turns blender ticks into coin income and simulated taps while blending is on. StartBlending
 * resets both per-second calculators and spawns the first coin. Each spawn restarts the timer,
 * which calls SpawnCoin again every 0.05 s until StopBlending disables it. Each spawn credits
 * income scaled to the fractional tick count plus any per-second shortfall, and publishes how many
 * taps it mocked on TapsMockedOnBlendStream.
 */
using System;
using UniRx;
using UnityEngine;

public class CharacterBlendsHandler
{
    private const float timeBetweenCoinsSpawn = 0.05f;
    private bool isBlenderEnabled;
    private readonly IBlender blender;
    private readonly IChopCoinsSpawner chopCoinsSpawner;
    private readonly ICharacterChopIncome characterChopIncome;
    private readonly ITimeManager timeManager;
    private readonly ITimer timer;
    private readonly ICharacterBlendsIncomeAmendsCalculator amendsCalculator;
    private readonly IVegetableSliceSpawner vegetableSliceSpawner;
    private readonly ICharacterMissingTapsCalculator missingTapsCalculator;
    private readonly Subject<int> tapsMockedOnBlendSubject = new Subject<int>();
    /// <summary>
    /// Fractional mock taps carried between spawns, so that the running total keeps pace with
    /// TicksPerSecond.
    /// </summary>
    private float remainingChopPartStash;

    public IObservable<int> TapsMockedOnBlendStream => tapsMockedOnBlendSubject.AsObservable();

    public CharacterBlendsHandler(IBlender blender, IChopCoinsSpawner chopCoinsSpawner, ICharacterChopIncome characterChopIncome,
        ITimeManager timeManager, ICharacterBlendsIncomeAmendsCalculator amendsCalculator, ICharacterMissingTapsCalculator missingTapsCalculator, ITimer timer, IVegetableSliceSpawner sliceSpawner)
    {
        this.blender = blender;
        this.chopCoinsSpawner = chopCoinsSpawner;
        this.characterChopIncome = characterChopIncome;
        this.timeManager = timeManager;
        this.amendsCalculator = amendsCalculator;
        this.missingTapsCalculator = missingTapsCalculator;
        vegetableSliceSpawner = sliceSpawner;
        this.timer = timer;
        this.timer.Initialize(timeManager, timeBetweenCoinsSpawn, SpawnCoin);
    }

    public void StartBlending()
    {
        // Both calculators measure one-second windows from this moment, so they must be reset
        // before the first SpawnCoin.
        amendsCalculator.ResetCheck(timeManager.CurrentSessionTime);
        missingTapsCalculator.ResetCheck(timeManager.CurrentSessionTime);
        SpawnCoin();
    }

    private void SpawnCoin()
    {
        double coins = characterChopIncome.GetCoinsAmountOnChop();
        // The coin shows the per-tap amount, but the callback credits realIncome, which is
        // computed now and paid whenever the spawner invokes it.
        double realIncome = GetRealIncome();
        chopCoinsSpawner.SpawnCoin(coins, () => characterChopIncome.OnChopIncome(realIncome));
        timer.StartCountdown();
        MockTaps();
    }

    private void MockTaps()
    {
        float realMocksPerSpawn = blender.TicksPerSecond * timeBetweenCoinsSpawn;
        int mocksPerSpawn = Mathf.FloorToInt(realMocksPerSpawn);

        // Example: 30 ticks/s gives 1.5 per spawn, so 1 tap is mocked and 0.5 is stashed; on the
        // next spawn the stash reaches 1 and 2 taps are mocked, averaging 1.5.
        remainingChopPartStash += realMocksPerSpawn - mocksPerSpawn;
        if (remainingChopPartStash >= 1)
        {
            mocksPerSpawn += 1;
            remainingChopPartStash -= 1;
        }

        // Once a full second has passed, any taps still short of TicksPerSecond are added to this
        // spawn.
        mocksPerSpawn += missingTapsCalculator.GetMissingBlends(timeManager.CurrentSessionTime, mocksPerSpawn, blender.TicksPerSecond);

        tapsMockedOnBlendSubject.OnNext(mocksPerSpawn);
    }

    private double GetRealIncome()
    {
        var realMocksPerSpawn = blender.TicksPerSecond * timeBetweenCoinsSpawn;
        var incomePerTap = characterChopIncome.GetCoinsAmountOnChop();
        // Example: 2 coins per tap times 1.5 ticks per spawn gives 3 coins for this spawn.
        var realIncomePerCoin = incomePerTap * realMocksPerSpawn;
        return realIncomePerCoin + CalculateCompensationCauseOfMissingSpawnDuring1Sec(realIncomePerCoin,incomePerTap);
    }

    private double CalculateCompensationCauseOfMissingSpawnDuring1Sec(double realIncomePerCoin, double incomePerTap)
    {
        return amendsCalculator.GetAmendsValue(timeManager.CurrentSessionTime, realIncomePerCoin, incomePerTap, blender.TicksPerSecond);
    }

    public void StopBlending()
    {
        timer.DisableCountdown();
    }
}
