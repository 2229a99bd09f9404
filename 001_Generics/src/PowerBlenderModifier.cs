/*
 * Modifier whose start only emits true on the active stream and the current TimeLeft on the
 * progress stream, without running the base start logic.
 */
using System;
using I2.Loc;
using UniRx;
using UnityEngine;

[Serializable]
public class PowerBlenderModifier : Modifier
{
    public PowerBlenderModifier(string name, string nameWithValues, string description, double value, string iconPath, IResourcesLoader resouresLoader) : base(name, nameWithValues, description, value, iconPath, resouresLoader, false)
    {
    }

    public override void StartUsingModifier()
    {
        modifierActiveSubject.OnNext(true);
        modifierProgressLeftChangeSubject.OnNext(TimeLeft);
    }
}
