/*
 * Maps a 2D point between two orthographic cameras by taking its offset from the source camera and
 * scaling it by the ratio of their orthographic sizes.
 */
using UnityEngine;

public static class CameraPositionConverter
{
    public static Vector2 ConvertPosition(Camera sourceCamera, Camera destinationCamera, Vector2 position)
    {
        var sourceCameraPosition = sourceCamera.transform.position;

        // With a source size of 10 and a destination size of 5, an offset of (4, 2) becomes (2,
        // 1); the destination camera's own position is never used.
        var destinationPosition = (position - (Vector2)sourceCameraPosition) * destinationCamera.orthographicSize / sourceCamera.orthographicSize;

        return destinationPosition;
    }
}
