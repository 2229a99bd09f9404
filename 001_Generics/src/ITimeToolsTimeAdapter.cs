public interface ITimeToolsTimeAdapter
{
    /// <summary>
    /// The value is unsigned, so it can never be negative.
    /// </summary>
    ulong KernelTime { get; }
}
