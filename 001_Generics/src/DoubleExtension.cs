using System.Collections.Generic;

public static class DoubleExtension
{
    public static double Max(double a, double b)
    {
        return a > b ? a : b;
    }

    public static double Clamp01(this double value)
    {
        return value < 0 ? 0 : value > 1 ? 1 : value;
    }

    /// <summary>
    /// The values from min to max by step. Each is computed from an integer step index, so
    /// floating-point error cannot build up and skip the last value.
    /// </summary>
    public static IEnumerable<double> Steps(double min, double max, double step)
    {
        int lastStepIndex = (int)System.Math.Floor((max - min) / step + 1e-9);
        for (int stepIndex = 0; stepIndex <= lastStepIndex; stepIndex++)
            yield return min + stepIndex * step;
    }
}
