// VALLAREX is named by a `using` (Recipe, RecipeCellView, RecipeSectionView, RecipeSectionViewModel) but holds nothing the game calls.
namespace VALLAREX
{
    internal static class NamespaceAnchor
    {
    }
}
