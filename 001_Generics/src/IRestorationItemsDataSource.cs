using System;
using System.Collections.Generic;
using UnityEngine;

public interface IRestorationItemsDataSource
{
    List<RestorationItemData> RestorationDecorationsData { get; }
    IObservable<int> AvailableRestorationItemDrawsStream { get; }
    IObservable<RestorationItemData> RestorationItemUnlockStream { get; }
    int ClaimableRestorationDecorationsCount { get; }
    int UnlockedRestorationDecorationsCount { get; }
    int RestorationDecorationsToUnlockCount { get; }
    int RestorationDecorationsCount { get; }
    bool LockedRestorationDecorationExsists { get; }
    List<int> UnlockedRestorationDecorationsIds { get; }
    List<int> ClaimableRestorationDecorationsIds { get; }

    int GetItemUnlockOrder(int id);
    void RemoveClaimedItem(int id);
    void OnRestoration();
    void UnlockRandomRestorationItem();
    RestorationItemsDataSourceSaveLoadData Save();
    void Load(RestorationItemsDataSourceSaveLoadData loadedDataSourceData = null);
    DecorationData PetWithId(int identifier);
    bool IsRestorationItemWithIdUnlocked(int itemId);
    List<Sprite> GetLockedDecorsSprites();
}
