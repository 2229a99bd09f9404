using System.Collections.Generic;

public interface IWhatsCookingModifiersDrawer
{
    List<Modifier> PickRandomRewards();
    WhatsCookingModifiersGeneratorSaveLoadDataV1 SaveWhatsCookingRewardsGeneratorData();
}
