/// <summary>
/// Status of Cof. Renaming a member changes its string form.
/// </summary>
public enum CofStatus
{
    locked,
    possible,
    active,
    pending,
    Uninitialized
}
