using System.Collections.Generic;

/// <summary>
/// Keeps at most capacity entries; adding to a full cache drops the least recently used one.
/// </summary>
public class LruCache<K, V> : ICache<K, V>
{
	private readonly int capacity;
	private readonly Dictionary<K, LinkedListNode<KeyValuePair<K, V>>> nodes = new Dictionary<K, LinkedListNode<KeyValuePair<K, V>>>();
	private readonly LinkedList<KeyValuePair<K, V>> usageOrder = new LinkedList<KeyValuePair<K, V>>();

	public LruCache(int capacity)
	{
		this.capacity = capacity;
	}

	public bool Contains(K key)
	{
		return nodes.ContainsKey(key);
	}

	/// <summary>
	/// Throws KeyNotFoundException for a missing key; a read makes the entry most recent.
	/// </summary>
	public V GetValue(K key)
	{
		var node = nodes[key];
		usageOrder.Remove(node);
		usageOrder.AddFirst(node);
		return node.Value.Value;
	}

	/// <summary>
	/// Replacing a key never evicts. With capacity 2: add A, add B, read A, add C, and B is
	/// dropped.
	/// </summary>
	public void AddValue(K key, V value)
	{
		LinkedListNode<KeyValuePair<K, V>> node;
		if (nodes.TryGetValue(key, out node))
		{
			usageOrder.Remove(node);
		}
		else if (nodes.Count >= capacity)
		{
			nodes.Remove(usageOrder.Last.Value.Key);
			usageOrder.RemoveLast();
		}

		nodes[key] = usageOrder.AddFirst(new KeyValuePair<K, V>(key, value));
	}
}
