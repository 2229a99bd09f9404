public interface ICache<K, V>
{
	bool Contains(K key);

	V GetValue(K key);

	void AddValue(K key, V value);
}
