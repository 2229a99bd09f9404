using System;

public interface IChopCoinsSpawner
{
    void SpawnCoin(double coinsAmount, Action onCoinDestinationReached = null);
}
