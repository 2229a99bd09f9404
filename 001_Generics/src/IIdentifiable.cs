/// <summary>
/// Anything that exposes a read-only integer Identifier.
/// </summary>
public interface IIdentifiable
{
    int Identifier { get; }
}
