public interface ICurrencyBasedAsset<T>
{
    T Assets { get; }
    Currency Currency { get; }
}
