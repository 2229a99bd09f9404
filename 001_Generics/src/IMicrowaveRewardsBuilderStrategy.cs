/// <summary>
/// DoesMatchEvent and GetRandomModifier are inherited from IModifiersBuilderStrategy, alongside the
/// spin check.
/// </summary>
public interface IMicrowaveRewardsBuilderStrategy : IModifiersBuilderStrategy
{
    bool DoesMatchSpin(MicrowaveSpinType spinType);
}
