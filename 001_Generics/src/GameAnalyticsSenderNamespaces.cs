// These namespaces are named by `using`s in the analytics events but hold nothing the game calls.
namespace Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.ProgressionEventsData
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.ResourceEventsData
{
    internal static class NamespaceAnchor
    {
    }
}
