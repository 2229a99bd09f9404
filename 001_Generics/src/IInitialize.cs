/// <summary>
/// Common initialization contract: one call with no arguments and no result.
/// </summary>
public interface IInitialize
{
    void Initialize();
}
