/// <summary>
/// A single parameterless Save call, with no result or error reported back.
/// </summary>
public interface IGameSaving
{
    void Save();
}
