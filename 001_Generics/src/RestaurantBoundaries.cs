/*
 * Caches the main camera's left and right screen edges and its centre as world positions.
 * CalculateRestaurantBoundaries must run first, because the other members only read the cached
 * values.
 */
using UnityEngine;

public static class RestaurantBoundaries
{
	public static float LeftWall { get; private set; }
	public static float RightWall { get; private set; }

	public static Vector2 ScreenCenter { get; private set; }

	public static void CalculateRestaurantBoundaries()
	{
		LeftWall = Camera.main.ScreenToWorldPoint(new Vector3(0, 0)).x;
		RightWall = Camera.main.ScreenToWorldPoint(new Vector3(Camera.main.pixelWidth, 0)).x;
		ScreenCenter = (Vector2)Camera.main.ScreenToWorldPoint(new Vector3(Camera.main.pixelWidth / 2, Camera.main.pixelHeight / 2));
	}

	public static float GetRestaurantSize()
	{
		return RightWall - LeftWall;
	}

	public static float GetDistanceFromClosestWall(float xPosition)
	{
		float distanceFromCenter = Mathf.Abs(ScreenCenter.x - xPosition);
		// With walls at -5 and 5, a centre at 0 and x = 3, the result is 5 - 3 = 2. Points beyond
		// a wall give negative values.
		return GetRestaurantSize() / 2 - distanceFromCenter;
	}
}
