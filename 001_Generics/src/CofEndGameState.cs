/*
 * Carries the level reached and roaches killed, which are set only through the constructor.
 */
using UnityEngine;

public struct CofEndGameState
{
	public int LevelReached { get; private set; }
	public int RoachesKilled { get; private set; }

	public CofEndGameState(int levelReached, int roachesKilled) : this()
	{
		LevelReached = levelReached;
		RoachesKilled = roachesKilled;
	}
}
