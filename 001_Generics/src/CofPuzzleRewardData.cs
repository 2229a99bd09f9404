/*
 * Unity-serializable display data for a puzzle reward. CofRewardDataTranslator passes NameTag to
 * localization as a key and loads IconPath as a sprite path.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class CofPuzzleRewardData
{
    [SerializeField]
    private string nameTag;

    [SerializeField]
    private string iconPath;

    public CofPuzzleRewardData(string nameTag, string iconPath)
    {
        this.nameTag = nameTag;
        this.iconPath = iconPath;
    }

    public string NameTag
    {
        get { return nameTag; }
    }

    public string IconPath
    {
        get { return iconPath; }
    }
}
