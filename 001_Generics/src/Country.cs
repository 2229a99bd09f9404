/// <summary>
/// none is the default; only italy and china have achievement sections.
/// </summary>
public enum Country
{
    none,
    italy,
    usa,
    china
}
