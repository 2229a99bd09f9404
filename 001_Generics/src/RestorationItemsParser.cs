/*
 * Turns a decoration data text into RestorationItemData records. Only the text after the last '#'
 * (skipping one more character) and before the last '&' (dropping the character before it) is
 * used. Each newline-separated line is split on ';' into id, name, placement, x and y.
 */
using System;
using System.Collections.Generic;

public class RestorationItemsParser
{
	private IResourcesLoader resourcesLoader;
	private ScriptLocalizationAdapter scriptLocalizationAdapter;

	public RestorationItemsParser(IResourcesLoader resourcesLoader, ScriptLocalizationAdapter scriptLocalizationAdapter)
	{
		this.resourcesLoader = resourcesLoader;
		this.scriptLocalizationAdapter = scriptLocalizationAdapter;
	}

	public virtual List<RestorationItemData> Parse(string textToParse)
	{
		var decorationsData = new List<RestorationItemData>();
		// Example: "#\n1;a;Pet;0;0\n&" gives start 2 and end 13, so the substring is
		// "1;a;Pet;0;0".
		int indexOfCommentBeforeStart = textToParse.LastIndexOf('#') + 2;
		int indexOfAndAtTheEnd = textToParse.LastIndexOf('&') + - 1;

		var textSubstring = textToParse.Substring(indexOfCommentBeforeStart, indexOfAndAtTheEnd - indexOfCommentBeforeStart).Trim();
		string[] entities = textSubstring.Split('\n');
		foreach (string entity in entities)
        {
			// A line with fewer than five fields, a non-numeric id, or a placement that is not an
			// exact DecorationPlacement name throws, and the whole parse fails.
			string[] currentRestorationItemProperties = entity.Split(';');
			int currentRestorationItemId = int.Parse(currentRestorationItemProperties[0]);
			string currentRestorationItemPatchName = currentRestorationItemProperties[1];
			DecorationPlacement currentRestorationItemPlacement = (DecorationPlacement)Enum.Parse(typeof(DecorationPlacement), currentRestorationItemProperties[2]);
			string currentRestorationItemRelativePositionX = currentRestorationItemProperties[3];
			string currentRestorationItemRelativePositionY = currentRestorationItemProperties[4];
			// The positions are passed on as the raw strings from the line.
			var restorationDecoration = new RestorationItemData(currentRestorationItemId, currentRestorationItemPatchName, currentRestorationItemPlacement, 
				currentRestorationItemRelativePositionX, currentRestorationItemRelativePositionY, resourcesLoader, scriptLocalizationAdapter, true);
			decorationsData.Add(restorationDecoration);
		}
		return decorationsData;
	}
}
