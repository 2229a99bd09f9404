using UniRx;
using System;

public class TutorialOffProgressManager : ITutorialProgress, ITutorialProgressManager, ITutorialStateInfo {
    public TutorialOffProgressManager() {
        TutorialProgressDataSource = new TutorialProgressDataSource();
    }

    public IObservable<TutorialStep> StepBeginStream {
        get { return Observable.Empty<TutorialStep>(); }
    }

    public IObservable<TutorialStep> StepFinishStream {
        get { return Observable.Empty<TutorialStep>(); }
    }

    public IObservable<Unit> TutorialCompletedStream {
        // Emits right away and completes, so listeners waiting for completion proceed immediately.
        get { return Observable.ReturnUnit(); }
    }

    public IObservable<Unit> TutorialFreeModeStream {
        get { return Observable.ReturnUnit(); }
    }

    public IObservable<Unit> TutorialAfterMissionStream {
        get { return Observable.ReturnUnit(); }
    }

    public ITutorialProgressDataSource TutorialProgressDataSource { get; private set; }

    public bool IsTutorialCompleted {
        get { return true; }
    }

    public bool IsTutorialInFreeMode {
        get { return true; }
    }

    public bool AreMissionsOver {
        get { return true; }
    }

    public string CurrentStepId {
        get { return null; }
    }

    public void OnStepBegin(TutorialStep step) { }

    public void CompleteTutorial() { }

    public void EnterFreeMode() { }

    public void AfterMissionsOver() { }

    public TutorialProgressDataV1 CreateSaveData() {
        return TutorialProgressDataSource.Save();
    }

    public void Load(TutorialProgressDataV1 saveData) {
        if (saveData == null) {
            saveData = LoadDefaultTutorialData();
        }

        // Data is still loaded and kept, so the next save writes these values back instead of
        // dropping them.
        TutorialProgressDataSource.Load(saveData);
        //NOTE: We want to avoid inconsistent state if the tutorial progress is changed from one instance to another.
        //Specifically, the tutorial manager change may occur during the tutorial and leave the manager instance with some data it needs at the NEXT save.
        CreateSaveData();
    }

    private TutorialProgressDataV1 LoadDefaultTutorialData() {
        // Defaults mark everything finished, so a save taken from this manager keeps the tutorial
        // off.
        return new TutorialProgressDataV1 {
            AreTutorialMissionsOver = true,
            IsTutorialCompleted = true,
            IsTutorialFreeMode = true,
            CurrentStepId = null
        };
    }
}
