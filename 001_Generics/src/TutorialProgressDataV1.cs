/*
 * Serializable snapshot of tutorial progress, saved and loaded by the data source.
 */
using System;

[Serializable]
public class TutorialProgressDataV1 {
    public bool AreTutorialMissionsOver;
    public bool IsTutorialFreeMode;
    public bool IsTutorialCompleted;
    public string CurrentStepId;
}
