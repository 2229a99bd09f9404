// MovementActions is named by a `using` (PetController) but holds nothing the game calls.
namespace MovementActions
{
    internal static class NamespaceAnchor
    {
    }
}
