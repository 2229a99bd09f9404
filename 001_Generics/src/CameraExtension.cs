using UnityEngine;

public static class CameraExtension
{
    /// <summary>
    /// The world point at a screen anchor: (0, 0) is the bottom left of the view, (1, 1) the top
    /// right.
    /// </summary>
    public static Vector3 GetWorldPositionBasedOnScreenAnchor(this Camera camera, Vector2 anchor)
    {
        return camera.ViewportToWorldPoint(new Vector3(anchor.x, anchor.y, 0));
    }
}
