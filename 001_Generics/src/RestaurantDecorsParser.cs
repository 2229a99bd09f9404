/*
 * Turns decoration catalogue text into RestaurantDecorData objects. It reads one object per line
 * before the first '#', with semicolon-separated fields: id, name tag, placement enum name, unlock
 * level, icon path and prefab path.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using UnityEngine.EventSystems;

public class RestaurantDecorsParser 
{
    private IResourcesLoader resourcesLoader;
    private ScriptLocalizationAdapter scriptLocalizationAdapter;
    public RestaurantDecorsParser(IResourcesLoader resourcesLoader, ScriptLocalizationAdapter scriptLocalizationAdapter)
    {
        this.resourcesLoader = resourcesLoader;
        this.scriptLocalizationAdapter = scriptLocalizationAdapter;
    }

    public virtual List<RestaurantDecorData> Parse(string textToParse)
    {
        List<RestaurantDecorData> data = new List<RestaurantDecorData>();

        // Length IndexOf('#') - 1 also drops the character just before '#', such as the line break
        // ending the last row. Text with no '#' gives a length of -2, and Substring then throws.
        var rowsContent = textToParse.Substring(0, textToParse.IndexOf('#') - 1);
        var rows = rowsContent.Split("\n"[0]);

        foreach (var row in rows)
        {
            var rowData = row.Split(";"[0]);
            // A malformed row throws and is never skipped: FormatException for bad numbers,
            // ArgumentException for an unknown placement, IndexOutOfRangeException for fewer than
            // six fields.
            int id = int.Parse(rowData[0]);
            string nameTag = rowData[1];
            DecorationPlacement placement = (DecorationPlacement)Enum.Parse(typeof(DecorationPlacement), rowData[2]);
            int unlockLevel = int.Parse(rowData[3]);
            string iconPath = rowData[4];
            string prefabPath = rowData[5];

            RestaurantDecorData restaurantDecorData = new RestaurantDecorData(id, nameTag, placement, unlockLevel, iconPath, prefabPath, resourcesLoader, scriptLocalizationAdapter);

            data.Add(restaurantDecorData);
        }
        
        return data;
    }
}
