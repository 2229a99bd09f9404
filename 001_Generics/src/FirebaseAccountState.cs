/// <summary>
/// State of the Firebase account, including migration and connection problems.
/// </summary>
public enum FirebaseAccountState
{
    NewAccount,
    MigrationCooldown,
    MigrationPossible,
    ConnectionProblem
}
