/// <summary>
/// A single parameterless Reset call with no result.
/// </summary>
public interface IResetable
{
    void Reset();
}
