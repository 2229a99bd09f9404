public interface ICountryBasedAsset<T>
{
    T Assets { get; }
    Country Country { get; }
}
