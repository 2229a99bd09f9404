/*
 * Serializable, read-only snapshot of microwave state for saving: the time left to the free spin,
 * whether a spin was in progress, and the chosen modifier's save data, all fixed in the
 * constructor.
 */
using System;

[Serializable]
public class MicrowaveSaveLoadDataV1
{
    private readonly double timeToMicrowaveFreeSpin;
    private readonly bool microwaveInProgress;
    private readonly ModifierSaveLoadData chosenModifier;

    public MicrowaveSaveLoadDataV1(double timeToMicrowaveFreeSpin, bool microwaveInProgress,
        ModifierSaveLoadData chosenModifier)
    {
        this.timeToMicrowaveFreeSpin = timeToMicrowaveFreeSpin;
        this.microwaveInProgress = microwaveInProgress;
        this.chosenModifier = chosenModifier;
    }

    public double TimeToMicrowaveFreeSpin => timeToMicrowaveFreeSpin;

    public bool MicrowaveInProgress => microwaveInProgress;

    public ModifierSaveLoadData ChosenModifier => chosenModifier;
}
