// EnumBasedFiniteStateMachine is named by a `using` (GastromechController) but holds nothing the game calls.
namespace EnumBasedFiniteStateMachine
{
    internal static class NamespaceAnchor
    {
    }
}
