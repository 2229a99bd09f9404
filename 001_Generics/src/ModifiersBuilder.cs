/*
 * Picks the modifier generator for an in-game event and asks it for a random modifier. The
 * constructor loads microwave and what's-cooking settings from data files, builds one strategy per
 * reward source and keeps them in an ordered list. GetRandomModifierForEvent then passes the
 * caller's strategy data to the first strategy whose DoesMatchEvent accepts the event. The
 * strategies are built once, so the file data is read only at construction.
 */
using System.Collections.Generic;
using Cuisine2.Common;
using I2.Loc;
using UnityEngine;

public class ModifiersBuilder : IModifiersBuilder
{
    private List<IModifiersBuilderStrategy> modifierBuilderStrategies;
    [Zenject.Inject]
    public ModifiersBuilder(
        IModifiersFactory modifiersFactory, 
        IInvestmentsManager investmentsManager, 
        Rules rules, 
        IScriptLocalization scriptLocalization,
        IResourcesLoader resourcesLoader,
        IPriceFetcher priceFetcher,
        IPlatformSourcing platformSourcing,
        ITutorialProgress tutorialProgress)
    {
        // The file is loaded as a string through the default binary serializer and then parsed
        // from JSON, so its content is JSON text.
        MicrowaveData microwaveData = new JsonConverter().ObjectFromJson<MicrowaveData>(BinarySerializerFactory.DefaultBinarySerializer().LoadFile<string>("micro.dat"));
        MicrowaveSpinCollection spinCollection = microwaveData
                                                            .GetMicrowaveSpinsCollection(
                                                                scriptLocalization,
                                                                resourcesLoader,
                                                                priceFetcher,
                                                                platformSourcing);

        WhatsCookingData whatsCookingData = new JsonConverter().ObjectFromJson<WhatsCookingData>(
            BinarySerializerFactory.DefaultBinarySerializer().LoadFile<string>("whats_cooking.dat"));
        // Order matters because PickStrategyForEvent takes the first match, so if two strategies
        // accept one event the earlier one wins. Of the strategies shown, the what's-cooking
        // strategy answers WhatsCooking and the stars-only strategy answers WhatsCookingTutorial;
        // the microwave strategy gets the Free and Royale spin rewards, chosen by spin type, plus
        // the shared odds.
        this.modifierBuilderStrategies = new List<IModifiersBuilderStrategy>
        {
            new MissionsRewardsBuilderStrategy(modifiersFactory),
            new ServingPlatterRewardsBuilderStrategy(modifiersFactory, rules.ClocheRewards),
            new PhoneRewardsBuilderStrategy(modifiersFactory),
            new WhatsCookingModifiersBuilderStrategy(modifiersFactory, whatsCookingData.ModifiersData, investmentsManager, tutorialProgress),
            new MicrowaveRewardsBuilderStrategy(modifiersFactory, 
                                                spinCollection.GetSpin((x) => x.SpinType == MicrowaveSpinType.Free).RewardsData, 
                                                spinCollection.GetSpin((x) => x.SpinType == MicrowaveSpinType.Royale).RewardsData, 
                                                microwaveData.Odds),
            new WhatsCookingStarsOnlyMofidiersBuilderStrategy(modifiersFactory)    
        };
    }
    
    public Modifier GetRandomModifierForEvent(RewardsBuilderStrategyData strategyData)
    {
        IModifiersBuilderStrategy strategy = PickStrategyForEvent(strategyData.InGameEvent);
        return strategy.GetRandomModifier(strategyData);
    }

    private IModifiersBuilderStrategy PickStrategyForEvent(InGameEvent inGameEvent)
    {
        // List.Find returns null when no strategy matches, and GetRandomModifierForEvent then
        // calls GetRandomModifier on that null.
        return modifierBuilderStrategies.Find(x => x.DoesMatchEvent(inGameEvent));
    }
}
