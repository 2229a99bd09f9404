/// <summary>
/// Restoration-item decoration with a ShouldDisplay flag, which is true unless the caller passes
/// false. Like extra sceneries, it is not replaced with the default decoration after restoration.
/// </summary>
public class RestorationItemData : DecorationData
{
  public RestorationItemData(int id, string nameTag, DecorationPlacement placement, string iconPath, string prefabPath, IResourcesLoader resourcesLoader
    , IScriptLocalization scriptLocalization, bool shouldDisplay = true) 
    : base(id, nameTag, placement, iconPath, prefabPath, resourcesLoader, scriptLocalization)
  {
    ShouldDisplay = shouldDisplay;
  }

  public bool ShouldDisplay { get; private set; }
  public override bool CanBeReplacedWithDefaultDecorationAfterRestoration => false;
}
