/*
 * Picks the real Unity Ads manager on Android and the simulated manager on iOS and in the editor.
 */
namespace Generics.Advertisements {
    static class AdsManagerFactory {

        public static IAdsManager CreateAdsManager() => PlatformSourcing.OnPlatform<IAdsManager>(
            android: () => new AdsManager(),
            ios: () => new EditorAdsManager(), editor: () => new EditorAdsManager()
        );
    }
}
