/// <summary>
/// Pairs a modifier's saved data with the weight it gets in a strategy's random draw.
/// </summary>
public class DrawableModifier
{
    public ModifierSaveLoadData ModifierData { get; private set; }
    public float ChanceOnDraw { get; private set; }

    public DrawableModifier(ModifierSaveLoadData modifierData, float chanceOnDraw)
    {
        this.ModifierData = modifierData;
        this.ChanceOnDraw = chanceOnDraw;
    }
}
