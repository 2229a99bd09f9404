using UnityEngine;

/// <summary>
/// Static entry for error reports. No IErrorReporter is implemented in the game, so reports go to the log.
/// </summary>
public static class ErrorReporting
{
    public static void Initialize()
    {
    }

    public static void ReportException(string errorName, string errorReason, string stackTraceString = "")
    {
        Debug.LogError(errorName + ": " + errorReason + (string.IsNullOrEmpty(stackTraceString) ? "" : "\n" + stackTraceString));
    }
}
