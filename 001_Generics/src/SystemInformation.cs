/*
 * Static source of the platform, build, device and language values sent as request headers. Its
 * PlatformSourcing is created once by the static constructor and reused for every read.
 */
using UnityEngine;

public static class SystemInformation {
    private static PlatformSourcing platformSourcing;

    static SystemInformation() {
        platformSourcing = new PlatformSourcing();
    }

    public static string PlaftormName {
        get {
            return platformSourcing.Platform.ToString().ToLower();
        }
    }

    public static string BuildNumber {
        get {
            return ConfigData.BuildVersionNumber.ToString();
        }
    }

    public static string Language {
        get {
            // A fixed value that does not follow the device language.
            return "en_EN";
        }
    }

    public static string DeviceId
    {
        get
        {
            return GetDeviceId();
        }
    }

    private static string GetDeviceId() {
        return SystemInfo.deviceUniqueIdentifier;
    }
}
