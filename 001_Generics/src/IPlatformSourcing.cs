public interface IPlatformSourcing
{
    Platform Platform { get; }
}
