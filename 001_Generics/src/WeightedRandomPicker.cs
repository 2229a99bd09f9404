using System.Collections.Generic;
using System.Linq;
using Random = UnityEngine.Random;

/// <summary>
/// Picks an index with a chance proportional to its weight; weights need not add up to 1.
/// </summary>
public class WeightedRandomPicker
{
    public int PickRandomElement(List<float> weights)
    {
        float roll = Random.Range(0f, weights.Sum());
        int picked = 0;
        for (int i = 0; i < weights.Count; i++)
        {
            if (weights[i] <= 0)
                continue;

            picked = i;
            roll -= weights[i];
            if (roll < 0)
                break;
        }

        return picked;
    }
}
