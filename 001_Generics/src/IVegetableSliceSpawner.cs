using System;

public interface IVegetableSliceSpawner
{
    void SpawnVegetableSlice(Action onDestinationReached = null);
}
