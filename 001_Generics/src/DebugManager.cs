/*
 * Shows on-screen debug readouts for load time, the sleep-mode and inactivity timers, the daily
 * star limit and the time until offline income doubles. In production the component switches its
 * own object off in Awake. Otherwise Zenject injects its services, and the first
 * data-loading-finished event stops the injected stopwatch, writes the load time, creates the
 * formatter and raises the initialized flag. Update refreshes the labels every frame, but only
 * once that flag is set, so it never reads the services or the formatter before loading ends.
 */
using System.Diagnostics;
using TMPro;
using UnityEngine;
using Zenject;
using UniRx;
using Debug = UnityEngine.Debug;

public class DebugManager : MonoBehaviour
{
    public TextMeshProUGUI DebugTimeToWhatsCookingLabel;
    public TextMeshProUGUI DebugTimeToServingPlayer;
    public TextMeshProUGUI DebugTimeToPhone;
    public TextMeshProUGUI DebugTimeToSleepMode;
    public TextMeshProUGUI DebugTimeToInactivityCall;

    public TextMeshProUGUI DebugDailyStarsLimit;
    public TextMeshProUGUI DebugDoubleOffline;
    
    public TextMeshProUGUI TimeSinceStartup;

    private ITimeManager timeManager;
    private IDailyStarsLimitManagement dailyStarsLimitManagement;
    private IInvestmentsManager investmentsManager;
    private Stopwatch stopwatch;
    private TimeFormatter timeFormatter;

    /// <summary>
    /// Set only inside the loading-finished callback; until then Update returns early and so never
    /// touches the still-null timeFormatter.
    /// </summary>
    private bool initialized;

    private void Awake()
    {
        if (DebugConfig.DebugLabelsDisabled)
        {
            gameObject.SetActive(false);
        }
    }

    [Inject]
    public void ConstructWithInjection(ITimeManager timeManager, IDailyStarsLimitManagement dailyStarsLimitManagement, 
        IInvestmentsManager investmentsManager, IGameLoading gameLoading, Stopwatch stopwatch)
    {
        this.timeManager = timeManager;
        this.dailyStarsLimitManagement = dailyStarsLimitManagement;
        this.investmentsManager = investmentsManager;
        this.stopwatch = stopwatch;
        
        // First() takes only the first emission, so the stopwatch is stopped and the load time
        // written once; later emissions are ignored.
        gameLoading.DataLoadingFinishedStream
            .First()
            .Subscribe(_ =>
            {
                stopwatch.Stop();
                // Elapsed.Seconds and Elapsed.Milliseconds are components, not totals: a 65.2 s
                // load shows "LT: 5:200".
                TimeSinceStartup.text = $"LT: {stopwatch.Elapsed.Seconds}:{stopwatch.Elapsed.Milliseconds}";
                
                timeFormatter = new TimeFormatter();
                initialized = true; 
            });
    }

    public void Update()
    {
        if (!initialized)
        {
            return;
        }

        // Math.Round with no mode rounds halves to even, so a TimeLeft of 2.5 shows "SM: 2".
        DebugTimeToSleepMode.text = "SM: " + System.Math.Round(timeManager.TimersHolder.SleepModeTimer.TimeLeft);
        DebugTimeToInactivityCall.text = "IAC: " + System.Math.Round(timeManager.TimersHolder.InactivityTimer.TimeLeft);
        
        // Past the limit the label counts down to the reset; below it, it shows progress such as
        // "S: 3/10".
        if (dailyStarsLimitManagement.DailyStarsLimitExceeded)
        {
            DebugDailyStarsLimit.text = "S: " + timeFormatter.FormatTimeWithColonHMS((float) dailyStarsLimitManagement.TimeToDailyStarsLimitReset);
        }
        else
        {
            DebugDailyStarsLimit.text = $"S: {dailyStarsLimitManagement.DailyStarsReceived}/{dailyStarsLimitManagement.DailyStarsLimit}";
        }
        
        DebugDoubleOffline.text = "OD: " + timeFormatter.FormatTimeWithColonHMS((float) investmentsManager.InvestmentsDataSource.TimeToDoubleOfflineInvestmentsIncome);
    }
}
