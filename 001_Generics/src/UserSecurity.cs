/*
 * Calls the server security-check endpoint with the installation token and device headers, and
 * reports the result as an HTTP status. Any successful response becomes OK whatever its body, and
 * a WWW error yields its own status code.
 */
using System.Collections.Generic;
using System.Net;
using UniRx;
using Utils.Observable;
using System;

public class UserSecurity
{
    private readonly string securityCheckUrl;

    private InstallationInfo installationInfo;

    public UserSecurity(InstallationInfo installationInfo)
    {
        this.installationInfo = installationInfo;
        // The URL is built once, from ConfigData.BaseUrl followed by the fixed API path.
        securityCheckUrl = string.Format("{0}/{1}", ConfigData.BaseUrl, "api/v1/security_check");
    }

    public IObservable<HttpStatusCode> CallSecurityCheck()
    {
        return installationInfo.GetInstallationToken()
            .SelectMany(token =>
                ObservableWWW.Get(securityCheckUrl, GetHeaders(token)))
            .Select(response =>
                HttpStatusCode.OK)
            .Catch((WWWErrorException error) =>
                Observable.Return(error.StatusCode));
    }

    /// <summary>
    /// The token goes in x-install-id; the other headers come from SystemInformation.
    /// </summary>
    private Dictionary<string, string> GetHeaders(string token)
    {
        return new Dictionary<string, string>
        {
            {"x-platform", SystemInformation.PlaftormName},
            {"x-app-version", SystemInformation.BuildNumber},
            {"x-device-uuid", SystemInformation.DeviceId},
            {"x-app-lang", SystemInformation.Language},
            {"x-install-id", token},
        };
    }
}
