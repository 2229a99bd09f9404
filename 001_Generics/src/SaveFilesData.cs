/*
 * A serializable record of how many save files are expected. The validator compares it with what
 * is actually in the folder.
 */
using System;
using UnityEngine;

[Serializable]
public class SaveFilesData {
    [SerializeField]
    int saveFilesCount;

    public SaveFilesData(int saveFilesCount) {
        this.saveFilesCount = saveFilesCount;
    }

    public int SaveFilesCount {
        get {
            return saveFilesCount;
        }
    }
}
