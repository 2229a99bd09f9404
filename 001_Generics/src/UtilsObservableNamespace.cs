// Utils.Observable is named by a `using` (UserSecurity) but holds nothing the game calls.
namespace Utils.Observable
{
    internal static class NamespaceAnchor
    {
    }
}
