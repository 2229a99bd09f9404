// Stand-in for Peg's other namespaces the game names without calling anything in them.
namespace Peg.AutoCodeInjections { internal static class NamespaceAnchor { } }
namespace Peg.Injectors { internal static class NamespaceAnchor { } }
namespace Peg.Stores.PurchasableItems { internal static class NamespaceAnchor { } }
namespace Peg.AnalyticsSystem { internal static class NamespaceAnchor { } }
