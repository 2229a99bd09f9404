/*
 * Handles a single manual chop. It reads the current per-chop coin value, spawns a coin whose
 * callback credits exactly that amount, spawns a vegetable slice and then signals ChopStream.
 */
using System;
using UniRx;
using UnityEngine.Assertions;

public class CharacterChopsHandler
{
    private readonly IChopCoinsSpawner chopCoinsSpawner;
    private readonly ICharacterChopIncome characterChopIncome;
    private readonly IVegetableSliceSpawner vegetableSliceSpawner;
    private readonly Subject<Unit> chopSubject = new Subject<Unit>();

    public IObservable<Unit> ChopStream => chopSubject.AsObservable();

    public CharacterChopsHandler(IChopCoinsSpawner chopCoinsSpawner, ICharacterChopIncome characterChopIncome, IVegetableSliceSpawner sliceSpawner)
    {
        this.chopCoinsSpawner = chopCoinsSpawner;
        this.characterChopIncome = characterChopIncome;
        vegetableSliceSpawner = sliceSpawner;
    }

    public void OnChop()
    {
        // The value is captured before spawning, so the amount credited matches the amount shown
        // even if multipliers change before the callback runs.
        double income = characterChopIncome.GetCoinsAmountOnChop();
        chopCoinsSpawner.SpawnCoin(income, () => characterChopIncome.OnChopIncome(income));
        vegetableSliceSpawner.SpawnVegetableSlice();
        chopSubject.OnNext(Unit.Default);
    }

}
