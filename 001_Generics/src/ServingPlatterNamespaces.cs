// These namespaces are named by `using`s in the serving platter files but hold nothing the game calls.
namespace Scripts
{
    internal static class NamespaceAnchor
    {
    }
}

namespace PlayerAndProgress
{
    internal static class NamespaceAnchor
    {
    }
}
