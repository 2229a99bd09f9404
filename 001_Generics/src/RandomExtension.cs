using Random = UnityEngine.Random;

public static class RandomExtension
{
    /// <summary>
    /// 1 or -1, each half of the time.
    /// </summary>
    public static int RandomSign()
    {
        return Random.Range(0, 2) == 0 ? -1 : 1;
    }
}
