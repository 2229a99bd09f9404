public interface ISettingsCard
{
    string CardName { get; }

    void Initialize();
}
