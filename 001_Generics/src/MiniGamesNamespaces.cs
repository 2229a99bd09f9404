// These namespaces are named by `using`s in the mini-game files but hold nothing the game calls.
namespace TheGame
{
    internal static class NamespaceAnchor
    {
    }
}

namespace ZenriNor.Globals
{
    internal static class NamespaceAnchor
    {
    }
}

namespace TutorialPopups
{
    internal static class NamespaceAnchor
    {
    }
}

namespace CM.Common
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Generics.Utility
{
    internal static class NamespaceAnchor
    {
    }
}
