// ALRITRA is named by a `using` (FirebaseImpl, CloudSaveSynchronization) but holds nothing the game calls.
namespace ALRITRA
{
    internal static class NamespaceAnchor
    {
    }
}
