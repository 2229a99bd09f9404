public interface IProgressReset
{
    void ResetProgress();
}
