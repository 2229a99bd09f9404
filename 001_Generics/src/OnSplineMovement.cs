using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Moves the object along a Catmull-Rom spline through the inner points; the first and last points
/// only shape the ends, so callers repeat them to start and stop exactly there.
/// </summary>
public class OnSplineMovement : MonoBehaviour
{
    public void Move(Vector2[] points, float duration, Action onMovementEnd)
    {
        StopAllCoroutines();
        StartCoroutine(MoveAlong(points, duration, onMovementEnd));
    }

    private IEnumerator MoveAlong(Vector2[] points, float duration, Action onMovementEnd)
    {
        float time = 0;
        while (time < duration)
        {
            time += Time.deltaTime;
            SetPosition(Evaluate(points, Mathf.Clamp01(time / duration)));
            yield return null;
        }

        SetPosition(Evaluate(points, 1));
        if (onMovementEnd != null)
            onMovementEnd();
    }

    private void SetPosition(Vector2 position)
    {
        transform.position = new Vector3(position.x, position.y, transform.position.z);
    }

    private static Vector2 Evaluate(Vector2[] points, float progress)
    {
        int segments = points.Length - 3;
        if (segments < 1)
            return points[points.Length - 1];

        float position = progress * segments;
        int i = Mathf.Min((int)position, segments - 1);
        float t = position - i;
        Vector2 p0 = points[i], p1 = points[i + 1], p2 = points[i + 2], p3 = points[i + 3];

        return 0.5f * (2 * p1 + (p2 - p0) * t + (2 * p0 - 5 * p1 + 4 * p2 - p3) * t * t + (3 * p1 - p0 - 3 * p2 + p3) * t * t * t);
    }
}
