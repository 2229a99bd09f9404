public interface IModifiersBuilder
{
    Modifier GetRandomModifierForEvent(RewardsBuilderStrategyData strategyData);
}
