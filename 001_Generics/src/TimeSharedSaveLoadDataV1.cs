/*
 * Serializable snapshot of total play time and its save moment. TimeManager.SaveTimeSharedData
 * writes it, and it is read back when loading.
 */
using System;
using UnityEngine;

[Serializable]
public class TimeSharedSaveLoadDataV1
{
    [SerializeField] private float    timeSpentInGame;
    [SerializeField] private DateTime gameSaveDate;

    public TimeSharedSaveLoadDataV1(float timeSpentInGame, DateTime gameSaveDate)
    {
        this.timeSpentInGame = timeSpentInGame;
        this.gameSaveDate    = gameSaveDate;
    }

    public float TimeSpentInGame => timeSpentInGame;

    public DateTime GameSaveDate => gameSaveDate;
}
