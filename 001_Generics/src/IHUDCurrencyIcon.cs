/// <summary>
/// A currency icon in the HUD that can be told to recompute its size.
/// </summary>
public interface IHUDCurrencyIcon
{
    void Resize();
}
