/// <summary>
/// Hands out the menu and customization views and their view models as concrete types, plus the HUD
/// and tab bar heights as floats.
/// </summary>
public interface IGuiController
{
    MenuView MenuView { get; }

    MenuViewModel MenuViewModel { get; }

    CustomizationCanvasView CustomizationCanvasView { get; }

    CustomizationCanvasViewModel CustomizationCanvasViewModel { get; }

    float HudHeight { get; }

    float TabBarHeight { get; }
}
