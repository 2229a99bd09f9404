using System.Collections.Generic;
using System.Globalization;

public class CheferyPriceFactorsParser 
{
    /// <summary>
    /// Each line must be "requiredLevel;value;maxSupportedLevel". A line that does not parse
    /// throws; blank lines are skipped.
    /// </summary>
    public List<CheferyPriceFactor> Parse(string factorsString)
    {
        var factors = new List<CheferyPriceFactor>();

        string[] lines = factorsString.Split('\n');

        foreach (var line in lines)
        {
            if (line.Trim().Length == 0)
                continue;

            var columns = line.Split(';');
            int requiredLevel = int.Parse(columns[0]);
            double value = double.Parse(columns[1], CultureInfo.InvariantCulture);
            int maxSupportedLevel = int.Parse(columns[2]);

            CheferyPriceFactor newFactor = new CheferyPriceFactor(requiredLevel, value, maxSupportedLevel);
            factors.Add(newFactor);
        }

        return factors;
    }
}
