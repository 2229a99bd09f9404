/*
 * Talks to the server's "cof" game API and keeps the latest game state it returned. Each public
 * call builds a URL from templates made once in the constructor and sends a GET or POST through
 * the injected connection handler. Every successful reply is parsed from JSON into
 * CurrentGameInfo, which replaces the previous value. The caller's success callback then gets that
 * value and the server's reply time in UTC. Until the first reply arrives, CurrentGameInfo holds a
 * placeholder state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UniRx;
using UnityEngine;
using TheGame;

public class CofGameStateSynchronizer
{
    private readonly IConnectionHandler connection;

    /// <summary>
    /// URL templates built once from ConfigData.BaseUrl; the POST templates keep {0} and {1}
    /// placeholders for string.Format.
    /// </summary>
    private readonly string urlGetState;
    private readonly string urlPostSelectedCookie;
    private readonly string urlPostRoachKill;
    private readonly string urlPostRoachAccept;
    private readonly string urlPostEndGame;

    public CofGameStateSynchronizer(IConnectionHandler handler)
    {
        connection = handler;
        // Runs before any request, so CurrentGameInfo is non-null as soon as the object exists.
        SetInitialFakeGameInfo();

        urlGetState = CombineUrls(new[] {ConfigData.BaseUrl, "api/v1/cof"});
        urlPostSelectedCookie = CombineUrls(new[] {ConfigData.BaseUrl, "api/v1/cof/{0}/open/{1}"});
        urlPostRoachKill = CombineUrls(new[] {ConfigData.BaseUrl, "api/v1/cof/{0}/cockroach/kill"});
        urlPostRoachAccept = CombineUrls(new[] {ConfigData.BaseUrl, "api/v1/cof/{0}/cockroach/accept"});
        urlPostEndGame = CombineUrls(new[] {ConfigData.BaseUrl, "api/v1/cof/{0}/claim"});
    }

    public CofGameInfo CurrentGameInfo { get; private set; }

    private string CombineUrls(string[] urls)
    {
        // string.Join puts exactly one slash between parts and none at the ends, so a BaseUrl that
        // ends in "/" would give a doubled slash.
        return string.Join("/", urls);
    }

    private void SetInitialFakeGameInfo()
    {
        // Placeholder state with Uninitialized status, no rewards and an expiry of
        // DateTime.MaxValue in invariant format.
        var cofGameState = new CofGameState(0, new List<CofRewardData>());
        var fakeStatus = CofStatus.Uninitialized;
        var fakeExpDate = DateTime.MaxValue.ToString(CultureInfo.InvariantCulture);
        CurrentGameInfo = new CofGameInfo(fakeStatus, fakeExpDate, cofGameState, Country.china);
    }

    #region Public API calls

    public void GetCurrentState(Action<CofGameInfo, DateTime> onSuccess, Action onConnectionError, Action onServerError)
    {
        // GET on the base "cof" endpoint; InitializeGame POSTs to this same URL.
        GetFromUrl(urlGetState, onSuccess, onConnectionError, onServerError);
    }

    public void InitializeGame(
        CofGameInitialValues values,
        Action<CofGameInfo, DateTime> onSuccess,
        Action onConnectionError,
        Action onServerError)
    {
        // JsonUtility writes the private [SerializeField] fields of CofGameInitialValues, so the
        // body's keys are themes, pets and investments.
        var serializedData = JsonUtility.ToJson(values);
        var data = System.Text.Encoding.ASCII.GetBytes(serializedData);

        PostToUrl(urlGetState, data, onSuccess, onConnectionError, onServerError);
    }

    public void PostSelectedCookie(
        int level,
        int cookie,
        Action<CofGameInfo, DateTime> onSuccess,
        Action onConnectionError,
        Action onServerError)
    {
        // {0} is the level and {1} the cookie, so level 2 and cookie 5 give
        // ".../api/v1/cof/2/open/5".
        var paramUrl = string.Format(urlPostSelectedCookie, level, cookie);

        PostToUrl(paramUrl, null, onSuccess, onConnectionError, onServerError);
    }

    public void PostRoachKill(
        int level,
        Action<CofGameInfo, DateTime> onSuccess,
        Action onConnectionError,
        Action onServerError)
    {
        var paramUrl = string.Format(urlPostRoachKill, level);

        PostToUrl(paramUrl, null, onSuccess, onConnectionError, onServerError);
    }

    public void PostRoachAccept(
        int level,
        Action<CofGameInfo, DateTime> onSuccess,
        Action onConnectionError,
        Action onServerError)
    {
        var paramUrl = string.Format(urlPostRoachAccept, level);

        PostToUrl(paramUrl, null, onSuccess, onConnectionError, onServerError);
    }

    public void PostEndGame(
        int level,
        Action<CofGameInfo, DateTime> onSuccess,
        Action onConnectionError,
        Action onServerError)
    {
        var paramUrl = string.Format(urlPostEndGame, level);

        PostToUrl(paramUrl, null, onSuccess, onConnectionError, onServerError);
    }

    #endregion

    #region Private communication methods.

    private void GetFromUrl(string url, Action<CofGameInfo, DateTime> onSuccess, Action onConnectionError, Action onServerError)
    {
        connection.GetWWW(url, response =>
        {
            UpdateCofStateWithWwwResponse(response.Text);
            // CurrentGameInfo is replaced before onSuccess runs, so the callback sees the new
            // state; the Date header is parsed in invariant culture and turned into UTC.
            onSuccess(CurrentGameInfo, DateTime.Parse(response.DateString, CultureInfo.InvariantCulture).ToUniversalTime());
        }, onConnectionError, onServerError);
    }

    private void PostToUrl(string url, byte[] data, Action<CofGameInfo, DateTime> onSuccess, Action onConnectionError, Action onServerError)
    {
        // A POST with no payload still sends the JSON text "{}" as its body.
        if (data == null)
            data = GetEmptyBytes();

        connection.PostWWW(url, data, response =>
        {
            UpdateCofStateWithWwwResponse(response.Text);
            onSuccess(CurrentGameInfo, DateTime.Parse(response.DateString, CultureInfo.InvariantCulture).ToUniversalTime());
        }, onConnectionError, onServerError);
    }

    private void UpdateCofStateWithWwwResponse(string text)
    {
        // Replaces the whole object rather than merging, so fields missing from the reply take
        // their default values.
        CurrentGameInfo = JsonUtility.FromJson<CofGameInfo>(text);
    }

    private byte[] GetEmptyBytes()
    {
        return System.Text.Encoding.ASCII.GetBytes("{}");
    }

    #endregion
}
