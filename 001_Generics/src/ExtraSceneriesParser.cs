/*
 * Turns the text of an extra-sceneries data file into ExtraSceneryData objects, one per line.
 */
using System.Collections.Generic;

public class ExtraSceneriesParser
{
  private IResourcesLoader resourcesLoader;
  private ScriptLocalizationAdapter scriptLocalizationAdapter;

  public ExtraSceneriesParser(IResourcesLoader resourcesLoader, ScriptLocalizationAdapter scriptLocalizationAdapter)
  {
    this.resourcesLoader = resourcesLoader;
    this.scriptLocalizationAdapter = scriptLocalizationAdapter;
  }

  public virtual List<ExtraSceneryData> Parse(string textToParse)
  {
    List<ExtraSceneryData> list = new List<ExtraSceneryData>();

    // Everything up to the first '&' is dropped, and so is the one character after it. For
    // "h&\n5;..." the data starts at "5". With no '&', IndexOf gives -1 and only the first
    // character is skipped.
    string cutTextToParse = textToParse.Substring(textToParse.IndexOf('&') + 2).Trim();
    // The character '\n' is taken from the string as the split separator.
    string[] parsedElements = cutTextToParse.Split("\n"[0]);
    foreach (var element in parsedElements)
    {
      // Expected fields are id;nameTag;placement;puzzleId;iconPath;prefabPath, with placement
      // given as an enum member name. A short row or a non-numeric id throws, so one malformed
      // line aborts the whole parse.
      string[] parsedElementData = element.Split(";"[0]);

      int id = int.Parse(parsedElementData[0]);
      string nameTag = parsedElementData[1];
      DecorationPlacement placement = (DecorationPlacement)System.Enum.Parse(typeof(DecorationPlacement), parsedElementData[2]);
      int puzzleId = int.Parse(parsedElementData[3]);
      string iconPath = parsedElementData[4];
      string prefabPath = parsedElementData[5];

      ExtraSceneryData cofDecorationData = new ExtraSceneryData(id, nameTag, placement, puzzleId, iconPath, prefabPath, resourcesLoader, scriptLocalizationAdapter);
      list.Add(cofDecorationData);
    }

    return list;
  }
}
