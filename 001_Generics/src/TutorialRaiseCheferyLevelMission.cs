/*
 * Tutorial variant of the chefery-level mission that uses a fixed level step instead of a random
 * one, clamped to 75 like the base. It carries an identifier for tutorial ordering and appends it
 * to the saved data.
 */
using System;
using UnityEngine;
using UniRx;

public class TutorialRaiseCheferyLevelMission : RaiseCheferyLevelMission, IIdentifiable
{
    private int target;
    public TutorialRaiseCheferyLevelMission(int id, int target, IModifiersManager modifiersManager, ICheferyManager cheferyManager) : base(modifiersManager, cheferyManager)
    {
        Identifier = id;
        this.target = target;
    }

    public int Identifier { get; private set; }

    protected override void SetMissionTarget()
    {
        MissionTarget = target;        
        TargetCheferyLevel = Math.Min(75, cheferyManager.CheferyLevel + (int)MissionTarget);        
    }

    protected override object[] SaveCustomData()
    {
        object[] customData = new object[]
        {
            TargetCheferyLevel,
            Identifier
        };
        return customData;
    }    

    protected override void LoadCustomData(object[] customData)
    {
        // The base reads TargetCheferyLevel from index 0, matching the layout above; Identifier
        // sits at index 1.
        base.LoadCustomData(customData);
        Identifier = Convert.ToInt32(customData[1]);
    }
}
