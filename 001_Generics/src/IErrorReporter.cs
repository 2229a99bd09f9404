/// <summary>
/// Offers an Initialize step and reports an exception as three separate strings: name, reason and
/// stack trace.
/// </summary>
public interface IErrorReporter
{
    void Initialize();

    void ReportException(string errorName, string errorReason, string stackTraceString);
}
