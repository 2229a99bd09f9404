using System.Globalization;

public static class FractionalValueFormatter
{
    /// <summary>
    /// A fraction as a percentage, e.g. 0.125 gives "12.5%".
    /// </summary>
    public static string Format(double value)
    {
        return (value * 100).ToString("0.##", CultureInfo.InvariantCulture) + "%";
    }
}
