/*
 * At startup, enlarges the restaurant camera when the main camera's right screen edge sits too
 * close to a table marker, then recalculates the restaurant boundaries.
 */
using UnityEngine;

public class RestaurantCameraResizer : MonoBehaviour
{
    [Header("References")]
    [SerializeField] Transform tableEdgeMarker;

    Camera restaurantCamera;

    [Header("Parameters")]
    [SerializeField] float baseOrtographicSize = 568;
    [SerializeField] float pixelsPerUnit = 2;
    [SerializeField] float minSpaceBetweenTableAndWall = 165f;

    void Awake()
    {
        restaurantCamera = GetComponent<Camera>();

        var cameraEdge = Camera.main.ScreenToWorldPoint(new Vector3(Camera.main.pixelWidth, 0)).x;

        var distance = cameraEdge - tableEdgeMarker.position.x;
        // For example, an edge 100 units past the marker with a 165 minimum gives a shortfall of
        // 65, so the size becomes 568 + 65 × 2 = 698. With enough space, the camera keeps whatever
        // size it already had.
        if (distance < minSpaceBetweenTableAndWall)
        {
            AdjustRestaurantCameraOrthographicSize(minSpaceBetweenTableAndWall - distance);
        }

        RestaurantBoundaries.CalculateRestaurantBoundaries();
    }

    void AdjustRestaurantCameraOrthographicSize(float adjustment)
    {
        restaurantCamera.orthographicSize = baseOrtographicSize + adjustment * pixelsPerUnit;
    }
}
