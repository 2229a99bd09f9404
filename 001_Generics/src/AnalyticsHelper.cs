public static class AnalyticsHelper
{
    /// <summary>
    /// Restorations lead and the chefery level (at most 75) follows, so the score grows with either.
    /// </summary>
    public static int CalculateProgressionScore(int restorationsTotalCount, int cheferyLevel)
    {
        return restorationsTotalCount * 100 + cheferyLevel;
    }
}
