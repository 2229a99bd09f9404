/*
 * Holds the deserialized microwave configuration and builds a MicrowaveSpinCollection by turning
 * each MicrowaveSpinData into a MicrowaveSpin, in array order and with the same services.
 */
using System;

[Serializable]
public class MicrowaveData
{
    public MicrowaveSpinData[] SpinsData;
    public float[] Odds;

    public MicrowaveSpinCollection GetMicrowaveSpinsCollection(IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
    {
        // The result array matches SpinsData in length and index.
        var spins = new MicrowaveSpin[SpinsData.Length];

        for (int i = 0; i < spins.Length; i++)
        {
            spins[i] = SpinsData[i].GetMicrowaveSpin(scriptLocalization, resourcesLoader, priceFetcher, platformSourcing);
        }

        return new MicrowaveSpinCollection(spins);
    }
}
