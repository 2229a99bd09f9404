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
}
