public interface IAutomaticallyClosing
{
    void DismissAutomatically();
}
