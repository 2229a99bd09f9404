/*
 * Draws a Catmull-Rom spline as editor gizmo lines from a serialized or assigned point array. Each
 * segment is sampled at a fixed step with the same cubic as CatmullRomSpline, and consecutive
 * samples are joined with lines.
 */
using UnityEngine;

public class CatmullRomSplineVisualDebugger : MonoBehaviour {
    [SerializeField] private Vector2[] points;
    [SerializeField] private float resolution = 0.1f;

    public void OnDrawGizmos() {
        // Fewer than four points can't form even one segment, so nothing is drawn.
        if (points.Length < 4) {
            return;
        }
        for (int i = 0; i < points.Length; i++) {
            // Skipping the first and last two indices leaves only segments with one point before
            // and two after, so the four reads in DrawSpline stay inside the array.
            if (i == 0 || i == points.Length - 1 || i == points.Length - 2) {
                continue;
            }
            DrawSpline(i);
        }
    }

    public void SetPoints(Vector2[] points) {
        this.points = points;
    }

    private void DrawSpline(int currentPointIndex) {
        Vector2 p0 = points[currentPointIndex - 1];
        Vector2 p1 = points[currentPointIndex];
        Vector2 p2 = points[currentPointIndex + 1];
        Vector2 p3 = points[currentPointIndex + 2];

        // Resolution 0.25 gives 4 steps, so the loop runs 5 times with t at 0, 0.25, 0.5, 0.75 and
        // 1, ending on p2.
        int loops = Mathf.FloorToInt(1f / resolution);

        // The curve starts at p1 when t is 0, so the first line drawn has zero length.
        Vector2 oldPosition = p1;
        for (int i = 0; i <= loops; i++) {
            float t = i * resolution;
            Vector2 newPos = GetPosition(t, p0, p1, p2, p3);
            Gizmos.DrawLine(oldPosition, newPos);
            oldPosition = newPos;
        }
    }

    public Vector2 GetPosition(float t, Vector2 p0, Vector2 p1, Vector2 p2, Vector2 p3) {
        Vector2 a = 2f * p1;
        Vector2 b = -p0 + p2;
        Vector2 c = 2f * p0 - 5f * p1 + 4f * p2 - p3;
        Vector2 d = -p0 + 3f * p1 - 3f * p2 + p3;
        return 0.5f * (a + b * t + c * t * t + d * t * t * t);
    }
}
