/*
 * A serializable snapshot that gathers each subsystem's save record into public fields, so a
 * serializer that reads public fields picks up every one of them. Most fields are versioned record
 * types. The two exceptions are lists of string-keyed dictionaries, holding integer and double
 * values respectively.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class SharedGameSaveV1
{
    public BankSharedSaveLoadDataV1 BankSharedSaveLoadData;
    public KitchenUpsSharedSaveLoadDataV1 KitchenUpsSharedSaveLoadData;
    public MicrowaveSaveLoadDataV1 MicrowaveSaveLoadData;
    public DailyStarsLimitSaveLoadDataV1 DailyStarsLimitSaveLoadData;
    public List<Dictionary<string, int>> CkgData;
    public TimeSharedSaveLoadDataV1 TimeSaveLoadData;
    public StoreSaveLoadDataV1 StoreSaveLoadData;
    public CustomizationSaveLoadDataV1 CharacterCustomizationData;
    public WhatsCookingSaveLoadDataV1 WhatsCookingSaveLoadData;
    public ModifiersManagerSaveLoadDataV1 ModifiersManagerSaveLoadData;
    public CofSaveLoadDataV1 CofSaveLoadData;
    public TravelAgencySaveLoadDataV1 TravelAgencySaveLoadData;
    public InvestmentsSaveLoadDataV1 InvestmentsSaveLoadData;
    public DecorationsSharedSaveLoadDataV1 DecorationsSaveLoadData;
    public MissionsSaveLoadDataV1 MissionsSaveLoadData;
    public List<Dictionary<string, double>> AchievementsData;
    public IInAppPurchaserRestorerSaveLoadDataV1 InAppPurchaseRestorerData;
}
