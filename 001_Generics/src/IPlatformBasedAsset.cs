public interface IPlatformBasedAsset<T>
{
    T Value { get; }
    Platform Platform { get; }
}
