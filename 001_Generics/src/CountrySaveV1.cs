/*
 * Serializable container for the per-country part of a save: PersistentStore fills each field from
 * its manager when saving and hands each field back to the same manager when loading.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class CountrySaveV1
{
    public BankCountrySaveLoadDataV1 BankCountrySaveLoadData;
    public KitchenUpsCountrySaveLoadDataV1 KitchenUpsCountrySaveLoadData;
    public InvestmentsSaveLoadDataV1 InvestmentsSaveLoadData;
    public RestorationSaveLoadDataV1 RestorationSaveLoadData;
    public DecorationsCountrySaveLoadDataV1 DecorationsSaveLoadData;
    public CheferySaveLoadDataV1 CheferySaveLoadData;
    public List<Dictionary<string, double>> AchievementsData;
    public TimeCountrySaveLoadDataV1 TimeSaveLoadData;
    
}
