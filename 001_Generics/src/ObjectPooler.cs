using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pools of inactive copies under this object: pool 0 is the serialized prefab, AddToPool appends
/// the next. A pool does not grow; when all its copies are in use it gives null.
/// </summary>
public class ObjectPooler : MonoBehaviour
{
    [SerializeField]
    private GameObject objectToPool;
    [SerializeField]
    private int amountToPool = 20;

    private readonly List<List<GameObject>> pools = new List<List<GameObject>>();

    private void Awake()
    {
        AddToPool(objectToPool, amountToPool);
    }

    public void AddToPool(GameObject prefab, int amount)
    {
        var pool = new List<GameObject>();
        for (int i = 0; prefab != null && i < amount; i++)
        {
            GameObject pooledObject = Instantiate(prefab, transform);
            pooledObject.SetActive(false);
            pool.Add(pooledObject);
        }
        pools.Add(pool);
    }

    public GameObject GetPooledObject(int poolIndex)
    {
        if (poolIndex < 0 || poolIndex >= pools.Count)
            return null;
        return pools[poolIndex].Find(x => !x.activeSelf);
    }
}
