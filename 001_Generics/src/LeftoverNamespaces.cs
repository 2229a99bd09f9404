// These namespaces are named by `using`s (OfflinePopupView, DecorationManager, IEffectsManager, DecorationContainer,
// ModifiersBuilder, RestorePopupViewModel, RestorePurchasesButtonViewModel) but hold nothing the game calls.
namespace Utilities
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Stores
{
    internal static class NamespaceAnchor
    {
    }
}

namespace SpawnableEffects
{
    internal static class NamespaceAnchor
    {
    }
}

namespace DragAndDrop
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Cuisine2.Common
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Scripts.Popups
{
    internal static class NamespaceAnchor
    {
    }
}
