public interface IBlender
{
    int TicksPerSecond { get; }
}
