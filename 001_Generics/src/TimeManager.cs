/*
 * Per-frame clock for the game that also publishes update ticks to subscribers. Save data must be
 * handed in through LoadSharedTimeData and LoadCountryTimeData before Initialize. Initialize loads
 * totals from that data, or zeros when none was given, and measures the seconds elapsed since each
 * save. Every Update adds the unscaled frame time to the session, game and country totals, then
 * scales DeltaTime by DeltaTimeFactor and emits on UpdateStream. Focus changes from the
 * application events manager become time spent in the background, measured on the internal timer's
 * KernelTime.
 */
using System;
using UniRx;
using UnityEngine;
using Zenject;

public class TimeManager : MonoBehaviour, ITimeManager, IUpdateBroadcaster
{
    [SerializeField] private TimersHolder timersHolder;
        
    public    TimersHolder  TimersHolder           => timersHolder;
    public    double        TimeElapsedFromLastSession           { get; private set; }
    public    double        TimeElapsedFromLastSessionInCountry  { get; private set; }
    public    float         CurrentSessionTime   { get; private set; }
    public    float         TimeSpentInGame      { get; private set; }
    public    float         TimeSpentInCountry   { get; private set; }
    public    float         DeltaTime            { get; private set; }
    /// <summary>
    /// Multiplier applied to DeltaTime only; zero pauses it, as set by SetTimePaused.
    /// </summary>
    public    float         DeltaTimeFactor      { get; set; }
    public    float         FixedDeltaTime       => Time.fixedDeltaTime;
    public    IObservable<double>  TimeSpentInBackgroundStream  => timeSpentInBackgroundSubject.AsObservable();
    public    IObservable<Unit>    UpdateStream                 => updateSubject.AsObservable();

    private           DateTime                           loadDate;
    /// <summary>
    /// Factor in effect before pausing, restored on unpause.
    /// </summary>
    private           float                              pausedDeltaTimeFactor;
    /// <summary>
    /// KernelTime when focus was last lost, or when loading ran if focus has not been lost since.
    /// </summary>
    private           double                             lastMinimizeTime;
    private           Subject<double>                    timeSpentInBackgroundSubject = new Subject<double>();
    private           Subject<Unit>                      updateSubject                = new Subject<Unit>();
    private           TimeSharedSaveLoadDataV1           timeSharedSaveLoadData;
    private           TimeCountrySaveLoadDataV1          timeCountrySaveLoadData;
    private           IApplicationEventsManager          applicationEventsManager;
    private           IInternalTimer                     internalTimer;

    [Inject]
    public void ConstructWithInjection(IApplicationEventsManager applicationEventsManager, IInternalTimer internalTimer)
    {
        this.applicationEventsManager = applicationEventsManager;
        this.internalTimer            = internalTimer;
    }
        
    private void Awake()
    {
        // Starts unscaled so DeltaTime equals Time.deltaTime until something changes the factor.
        DeltaTimeFactor = 1;
    }
        
    public void Initialize()
    {
        Load();
        
        // Subscribed after Load so lastMinimizeTime is seeded before the first focus event
        // arrives.
        applicationEventsManager.ApplicationFocusStream.Subscribe(OnApplicationFocusChange);
    }

    private void Load()
    {
        // One reference time for both the shared and the country elapsed calculations.
        loadDate = internalTimer.CurrentDateTime;
            
        LoadSharedTimeData();
        LoadCountryTimeData();
    }

    public TimeSharedSaveLoadDataV1 SaveTimeSharedData()
    {
        DateTime currentDate = internalTimer.CurrentDateTime;

        return new TimeSharedSaveLoadDataV1(TimeSpentInGame, currentDate);
    }
        
    /// <summary>
    /// Only stores the data; it takes effect when Initialize runs Load.
    /// </summary>
    public void LoadSharedTimeData(TimeSharedSaveLoadDataV1 timeSharedSaveLoadData)
    {
        this.timeSharedSaveLoadData = timeSharedSaveLoadData;
    }
        
    private void LoadSharedTimeData()
    {
        if (timeSharedSaveLoadData == null)
        {
            LoadDefaultSharedData();
            return;
        }

        LoadSharedDataBasedOnSave();
    }
    
    private void LoadDefaultSharedData()
    {
        TimeSpentInGame               = 0;
        TimeElapsedFromLastSession    = 0;
    }
    
    private void LoadSharedDataBasedOnSave()
    {
        TimeSpentInGame               = timeSharedSaveLoadData.TimeSpentInGame;
        // Seconds between the save and this load: saved at 10:00:00 and loaded at 10:05:00 gives
        // 300.
        TimeElapsedFromLastSession    = (loadDate - timeSharedSaveLoadData.GameSaveDate).TotalSeconds;
    }
    
    public TimeCountrySaveLoadDataV1 SaveTimeCountryData()
    {
        DateTime currentDate = internalTimer.CurrentDateTime;
        return new TimeCountrySaveLoadDataV1(TimeSpentInCountry, currentDate);
    }

    public void LoadCountryTimeData(TimeCountrySaveLoadDataV1 timeCountrySaveLoadData)
    {
        this.timeCountrySaveLoadData = timeCountrySaveLoadData;
    }
    
    private void LoadCountryTimeData()
    {
        if(timeCountrySaveLoadData == null)
        {
            LoadDefaultCountryData();
            return;
        }
        
        LoadCountryDataBasedOnSave();
    }

    private void LoadDefaultCountryData()
    {
        TimeSpentInCountry                    = 0;
        TimeElapsedFromLastSessionInCountry   = 0;
        lastMinimizeTime                      = internalTimer.KernelTime;
    }

    private void LoadCountryDataBasedOnSave()
    {
        TimeSpentInCountry                   = timeCountrySaveLoadData.TimeSpentInCountry;
        TimeElapsedFromLastSessionInCountry  = (loadDate - timeCountrySaveLoadData.CountrySaveDate).TotalSeconds;
            
        // Seeds the minimize reference with KernelTime, the same clock that focus loss later
        // stores.
        lastMinimizeTime = internalTimer.KernelTime;
    }
        
    private void OnApplicationFocusChange(bool focus)
    {
        if(focus) OnGameFocus();
        else      OnGameFocusLoss();
    }

    private void OnGameFocus()
    {
        // Focus lost at KernelTime 100 and regained at 160 emits 60 seconds.
        double deltaTime = internalTimer.KernelTime - lastMinimizeTime;
            
        timeSpentInBackgroundSubject.OnNext(deltaTime);
    }

    private void OnGameFocusLoss()
    {
        lastMinimizeTime = internalTimer.KernelTime;
    }

    public void SetTimePaused(bool paused)
    {
        // Returns when already in the requested state, so pausing twice does not overwrite the
        // stored factor with zero.
        if (paused == (DeltaTimeFactor == 0))
            return;

        if (paused)
        {
            pausedDeltaTimeFactor = DeltaTimeFactor;
            DeltaTimeFactor       = 0;
        }
        else
            DeltaTimeFactor = pausedDeltaTimeFactor;
    }
    
    void Update()
    {
        DeltaTime        = Time.deltaTime;
        CurrentSessionTime += DeltaTime;

        // Totals use the unscaled frame time, so they keep counting while DeltaTimeFactor is zero.
        TimeSpentInGame    += DeltaTime;
        TimeSpentInCountry += DeltaTime;

        // A 0.02 s frame with factor 0.5 adds 0.02 to each total and leaves DeltaTime at 0.01.
        DeltaTime      *= DeltaTimeFactor;

        // Emitted after scaling so subscribers reading DeltaTime see the scaled value.
        updateSubject.OnNext(Unit.Default);
    }

    void OnDestroy( )
    {
        // Completing both subjects ends subscriptions to the exposed streams when the object is
        // destroyed.
        timeSpentInBackgroundSubject.OnCompleted();
        updateSubject.OnCompleted();
    }
}
