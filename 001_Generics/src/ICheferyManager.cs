using System;

public interface ICheferyManager
{
    int CheferyLevel { get; }
    int CheferyLevelForCalculations { get; }
    bool CheferyLevelMaxed { get; }
    bool CheferyLevelFirst { get; }
    double FactorRelatedWithCheferyLevelForCurrentLevel { get; }
    double CoinsPerTapWithAllMultipliers { get; }
    double CoinsPerTapWithOnlyConstantMultipliers { get; }
    IObservable<int> CheferyLevelChangedStream { get; }
}
