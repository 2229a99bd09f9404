/*
 * Spawns firework prefabs at random points inside its own rect, at random intervals, for as long
 * as it is enabled, and removes them all when it is disabled.
 */
using System.Collections;
using UnityEngine;

public class CofFireworksView: MonoBehaviour
{
    [SerializeField] private GameObject fireworkPrefab;
    [SerializeField] private Vector2 spawnTime = new Vector2(0.1f, 1f);

    private Vector3 halfSize;
    
    private void OnEnable()
    {
        // Half extents are taken on every enable, so a resized rect is picked up the next time the
        // view is shown.
        halfSize = new Vector2(((RectTransform)transform).rect.width * 0.5f, ((RectTransform)transform).rect.height * 0.5f);
        StartCoroutine(StartSpawningFireworks());
    }

    private void OnDisable()
    {
        StopAllCoroutines();
        // Stopping the loop and clearing children means each enable starts with an empty view.
        gameObject.DestroyAllChildrenImmediately();
    }

    private IEnumerator StartSpawningFireworks()
    {
        while (true)
        {
            // Each gap is drawn between spawnTime.x and spawnTime.y seconds, 0.1 to 1 by default.
            yield return new WaitForSeconds(Random.Range(spawnTime.x, spawnTime.y));
            SpawnFirework();
        }
    }

    private void SpawnFirework()
    {
        var firework = gameObject.InstantiateGameObject(fireworkPrefab, gameObject);
        firework.transform.localPosition = GetRandomPointInView();
    }

    private Vector3 GetRandomPointInView()
    {
        return new Vector3(Random.Range(-halfSize.x, halfSize.x), Random.Range(-halfSize.y, halfSize.y), 0);
    }
}
