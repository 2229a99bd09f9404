/*
 * Saved store state, holding only whether the one-time purchase bonus has been obtained.
 */
using UnityEngine;
using System;

[Serializable]
public class StoreSaveLoadDataV1
{
    [SerializeField]
    bool bonusObtained;
    
    public StoreSaveLoadDataV1 (bool bonusObtained)
    {
        this.bonusObtained = bonusObtained;
    }
    
    public bool BonusObtained 
    { 
        get 
        {
            return bonusObtained;
        } 
    }
}
