public interface IModifiersBuilderStrategy
{
    bool DoesMatchEvent(InGameEvent inGameEvent);
    Modifier GetRandomModifier(RewardsBuilderStrategyData strategyData);
}
