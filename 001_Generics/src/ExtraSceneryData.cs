/// <summary>
/// Extra-scenery decoration that also carries the puzzle id it was parsed with, and that is never
/// replaced with the default decoration after a restoration.
/// </summary>
public class ExtraSceneryData : DecorationData
{
  public ExtraSceneryData(int id, string nameTag, DecorationPlacement placement, int puzzleId, string iconPath, string prefabPath, IResourcesLoader resourcesLoader
    , ScriptLocalizationAdapter scriptLocalizationAdapter) : base(id, nameTag, placement, iconPath, prefabPath, resourcesLoader, scriptLocalizationAdapter)
  {
    PuzzleId = puzzleId;
  }

  public int PuzzleId { get; private set; }
  public override bool CanBeReplacedWithDefaultDecorationAfterRestoration => false;
}
