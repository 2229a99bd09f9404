/*
 * Supplies Unity Ads settings: the game Id, whether the platform supports ads, and test mode taken
 * from ConfigData.
 */
using UnityEngine.Advertisements;

namespace Generics.Advertisements {

    class Settings {

        internal string GameId {
            get { return "YOUR_UNITY_ADS_GAME_ID"; }
        }

        internal static bool AdsSupported => Advertisement.isSupported;
        internal bool TestMode => ConfigData.AdsTestMode;
    }
}
