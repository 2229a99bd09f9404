namespace Generics.Advertisements {
    public static class AdsManagerFactory {

        /// <summary>
        /// Only Android gets real Unity Ads. Any other platform gets the fake manager.
        /// </summary>
        public static IAdsManager CreateAdsManager() => PlatformSourcing.OnPlatform(
            android: () => new AdsManager(),
            otherwise: () => new EditorAdsManager()
        );
    }
}
