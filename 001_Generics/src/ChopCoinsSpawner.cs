/*
 * Spawns pooled coins that fly along a randomized Catmull-Rom path from a spawn object to the HUD
 * coin, scaling up and showing a fading amount label. SpawnCoin takes a coin from the ObjectPooler
 * on the same object and builds the path points. It hands them to the coin's Collectable with the
 * timing settings. When the coin arrives it is deactivated and the caller's optional callback
 * runs. The HUD target position is looked up and converted once, then cached for all later coins.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ChopCoinsSpawner : MonoBehaviour, IChopCoinsSpawner
{
    [Header("Movement Path Parameters")]
    [SerializeField]
    private GameObject spawnPositionObject;

    [SerializeField]
    private float xDispersion = 150.0f;

    /// <summary>
    /// Each value is a fraction of the vertical distance from start to end and adds one inner path
    /// point, so two values give two bends.
    /// </summary>
    [SerializeField]
    private float[] inflectionPointsNormalizedPositionY = { 0.2f, 0.7f };

    [SerializeField]
    private float movementDuration = 1.0f;

    [SerializeField]
    private float scaleDuration = 0.3f;

    [SerializeField]
    private float scaleStartValue = 0.3f;

    [SerializeField]
    private float fadeDelay = 0.2f;

    [SerializeField]
    private float labelFadeDurationBasedOnMovementDuration = 0.5f;

    [Header("Other Parameters")]
    [SerializeField]
    private Sprite coinSprite;

    private ObjectPooler pool;

    /// <summary>
    /// Null until the first spawn; GetEndPosition fills it once and reuses it afterwards.
    /// </summary>
    private Vector2? endPosition = null;

    private void Awake()
    {
        pool = gameObject.GetComponent<ObjectPooler>();
    }

    public void SpawnCoin(double coinsAmount, Action onCoinDestinationReached = null)
    {
        // Pool slot 0 is the coin prefab; a null result means no inactive coin is left, and the
        // spawn is dropped with an error.
        GameObject coin = pool.GetPooledObject(0);

        if(coin == null)
        {
            Debug.LogError("Pooler is out of coins.");
            return;
        } else
        {
            coin.SetActive(true);
        }

        Collectable collectableComponent = coin.GetComponent<Collectable>();
        // The lambda captures this coin so the arrival handler can deactivate exactly the coin
        // that finished.
        collectableComponent.InitializeCollectableMovement(GetSplinePoints(spawnPositionObject.transform.position, GetEndPosition()), movementDuration, () => OnCoinDestinationReached(coin, onCoinDestinationReached));
        collectableComponent.InitializeCollectableScaleUp(scaleStartValue, scaleDuration);
        // The label fade lasts a share of the flight: with the defaults, 1.0 × 0.5 gives a 0.5
        // second fade after a 0.2 second delay.
        collectableComponent.InitializeCollectableLook(coinSprite, coinsAmount, movementDuration * labelFadeDurationBasedOnMovementDuration, fadeDelay);
    }

    private Vector2 GetEndPosition()
    {
        if(endPosition == null)
        {
            // Takes the camera of the first Canvas above the HUD-tagged object and converts its
            // position into main-camera space. Because the result is cached, later moves of the
            // HUD coin are not followed.
            GameObject gameObject = GameObject.FindGameObjectWithTag("HudCoin");
            Camera targetCamera = gameObject.GetComponentsInParent<Canvas>(true)[0].worldCamera;
            endPosition = CameraPositionConverter.ConvertPosition(targetCamera, Camera.main, gameObject.transform.position);
        }

        return (Vector2)endPosition;
    }

    private Vector2[] GetSplinePoints(Vector2 startPosition, Vector2 endPosition)
    {
        List<Vector2> positions = new List<Vector2>();

        //Adding 2 start points because point positioning for Catmull-Rom spline needs 4 points, and we've got only the start and end points
        positions.Add(startPosition);
        positions.Add(startPosition);

        // Example: start (0,0) and end (200,1000) give xMiddle 100. With the defaults the inner
        // points sit at y 200 and 700, each with x picked between -50 and 250.
        float xMiddle = (endPosition.x + startPosition.x) / 2;
        float yDifference = endPosition.y - startPosition.y;

        for (int i = 0; i < inflectionPointsNormalizedPositionY.Length; i++)
        {
            positions.Add(new Vector2(xMiddle + UnityEngine.Random.Range(-xDispersion, xDispersion), startPosition.y + yDifference * inflectionPointsNormalizedPositionY[i]));
        }

        //Adding 2 end points because point positioning for Catmull-Rom spline needs 4 points, and we've got only the start and end points
        positions.Add(endPosition);
        positions.Add(endPosition);

        return positions.ToArray();
    }

    private void OnCoinDestinationReached(GameObject coin, Action onCoinDestinationReached)
    {
        // Deactivated before the caller's callback runs, so the callback sees the coin already
        // off.
        coin.SetActive(false);

        if (onCoinDestinationReached != null)
        {
            onCoinDestinationReached();
        }
    }
}
