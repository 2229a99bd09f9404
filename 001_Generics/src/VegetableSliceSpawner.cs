/*
 * Pools slice prefabs for the current country and launches them along short arcs. Initialize must
 * run before spawning, because it fills the pool with the country's default slice prefab. Each
 * spawn activates a pooled slice, picks a random end point below the spawn object and to one side,
 * builds a five-point spline with doubled ends and a raised middle, and deactivates the slice on
 * arrival so the pool can reuse it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Zenject;

public class VegetableSliceSpawner : MonoBehaviour, IVegetableSliceSpawner
{
    [SerializeField] 
    private DefaultDecorationElementsPackage slicesPackage;
    
    [SerializeField]
    private GameObject spawnPositionObject;

    [SerializeField]
    private int poolCapacity = 20;
    
    [SerializeField]
    private float movementDuration = 0.45f;
    
    [SerializeField]
    private Vector2 middlePointDispersion;

    [SerializeField]
    private Vector2 endPointMin;

    [SerializeField]
    private Vector2 endPointDispersion;

    private ObjectPooler pool;
    private Vector2? endPosition;
    private TravelAgency travelAgency;

    [Inject]
    public void ConstructWithInjection(TravelAgency travelAgency)
    {
        this.travelAgency = travelAgency;
    }

    public void Initialize()
    {
        pool = gameObject.GetComponent<ObjectPooler>();
        Country currentCountry = travelAgency.CurrentCountry;
        GameObject slicePrefab = slicesPackage.GetDefaultDecoration(currentCountry);
        pool.AddToPool(slicePrefab, poolCapacity);
    }

    public void SpawnVegetableSlice(Action onDestinationReached = null)
    {
        GameObject vegetableSlice = pool.GetPooledObject(1);
        
        // A null result means the pool has run out, so the spawn is skipped with an error.
        if (vegetableSlice == null)
        {
            Debug.LogError("Pooler is out of vegetable slice.");
            return;
        }
        
        vegetableSlice.SetActive(true);
        VegetableSlice vegetableSliceScript = vegetableSlice.GetComponent<VegetableSlice>();
        
        Vector2[] splinePoints = GetSplinePoints(spawnPositionObject.transform.position, GetEndPosition(spawnPositionObject.transform.position));
        
        vegetableSliceScript.InitializeMovement(splinePoints, movementDuration, () =>
        {
            OnDestinationReached(vegetableSlice, onDestinationReached);
        });
    }

    private Vector2 GetEndPosition(Vector2 fromPosition)
    {
        // x moves by endPointMin.x to endPointMin.x + endPointDispersion.x on a random side, and y
        // drops by the matching y range. For example, min (50, 30) with dispersion (20, 10) moves
        // x by ±50 to 70 and lowers y by 30 to 40.
        endPosition =
            new Vector2(
                fromPosition.x + UnityEngine.Random.Range(endPointMin.x, endPointMin.x + endPointDispersion.x) * RandomExtension.RandomSign(),
                fromPosition.y - UnityEngine.Random.Range(endPointMin.y, endPointMin.y + endPointDispersion.y));
        return endPosition.Value;
    }
    
    private Vector2[] GetSplinePoints(Vector2 startPosition, Vector2 endPosition)
    {
        List<Vector2> splinePoints = new List<Vector2>();
        
        // Start and end are each added twice, giving the spline doubled control points at both
        // ends.
        splinePoints.Add(startPosition);
        splinePoints.Add(startPosition);
        
        // Add middle point that is parabola-shaped
        float middlePointX = (endPosition.x + startPosition.x) / 2;
        float middlePointY = endPosition.y - startPosition.y;
        // The middle point sits near the horizontal midpoint, jittered by up to half of
        // middlePointDispersion.x either way. It is placed between 10 and middlePointDispersion.y
        // above the start height.
        splinePoints.Add(new Vector2(
            middlePointX + UnityEngine.Random.Range(-middlePointDispersion.x * 0.5f, middlePointDispersion.x * 0.5f),
            startPosition.y + UnityEngine.Random.Range(10, middlePointDispersion.y))); 
        
        splinePoints.Add(endPosition);
        splinePoints.Add(endPosition);
        
        return splinePoints.ToArray();
    }

    private void OnDestinationReached(GameObject slice, Action onDestinationReached)
    {
        // The slice is deactivated, returning it for reuse, before the caller's callback runs.
        slice.SetActive(false);
        if (onDestinationReached != null)
        {
            onDestinationReached();
        }
    }
}
