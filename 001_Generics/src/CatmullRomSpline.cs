/*
 * Evaluates a 2D Catmull-Rom spline against elapsed time by splitting the duration evenly among
 * its segments. Each segment needs the point before it and two after it, so GetPosition maps
 * progress to a segment and a local 0..1 time before applying the cubic.
 */
using UnityEngine;

public class CatmullRomSpline {
    public CatmullRomSpline(Vector2[] points, float duration) {
        this.points = points;
        this.duration = duration;
        // With n points there are n-3 segments; 6 points over 3 seconds give 1 second per segment.
        timeForOnePoint = duration / (points.Length - 3);
    }

    public Vector2 GetPosition(float progress) {
        // The index starts at 1 because each segment also reads the point before it; progress 2.5
        // with 1 s per segment picks index 3 with local time 0.5.
        int currentPointIndex = 1 + Mathf.FloorToInt(progress / timeForOnePoint);
        float t = progress - timeForOnePoint * Mathf.FloorToInt(progress / timeForOnePoint);
        float remaped = t / timeForOnePoint;
        return GetPosition(currentPointIndex, remaped);
    }

    private Vector2 GetPosition(int currentPointIndex, float time) {
        Vector2 p0 = points[currentPointIndex - 1];
        Vector2 p1 = points[currentPointIndex];
        Vector2 p2 = points[currentPointIndex + 1];
        Vector2 p3 = points[currentPointIndex + 2];
        return GetPositionOnSpline(time, p0, p1, p2, p3);
    }
    private Vector2 GetPositionOnSpline(float t, Vector2 p0, Vector2 p1, Vector2 p2, Vector2 p3) {
        Vector2 a = 2f * p1;
        Vector2 b = -p0 + p2;
        Vector2 c = 2f * p0 - 5f * p1 + 4f * p2 - p3;
        Vector2 d = -p0 + 3f * p1 - 3f * p2 + p3;
        // Cubic in power form; t = 0 gives p1 and t = 1 gives p2, so neighbouring segments join at
        // shared points.
        return 0.5f * (a + b * t + c * t * t + d * t * t * t);
    }

    private Vector2[] points;
    private float duration;
    private float timeForOnePoint;
    private float resolution = 0.1f; 
}
