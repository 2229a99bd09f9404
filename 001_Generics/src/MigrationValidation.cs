/*
 * Asks the server whether this installation's account can be migrated. A GET request with device
 * and installation headers returns JSON, which is parsed and mapped to an account state.
 */
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using System;

public class MigrationValidation
{
    #region Variables

    private readonly string migrationUrl;

    private ChefCompressionImpl chefCompression = new ChefCompressionImpl();

    #endregion

    #region Initialization

    public MigrationValidation()
    {
        // The endpoint path is appended to ConfigData.BaseUrl once per instance.
        migrationUrl = ConfigData.BaseUrl + "/api/v1/install/migrate";
    }

    #endregion

    #region Migration

    public IObservable<FirebaseAccountState> CheckMigrationStatus(string installId)
    {
        var headers = new Dictionary<string, string> {
            { "x-platform", SystemInformation.PlaftormName },
            { "x-app-version", SystemInformation.BuildNumber },
            { "x-device-uuid", SystemInformation.DeviceId },
            { "x-app-lang", SystemInformation.Language},
            {"x-install-id",  installId }
        };

        // Possible true maps to MigrationPossible and false to MigrationCooldown. A
        // WWWErrorException becomes ConnectionProblem instead of an error, while any other
        // exception still reaches the subscriber's error handler.
        return ObservableWWW.GetWWW(migrationUrl, headers).Select(x => x.text).Select(JsonUtility.FromJson<MigrationStatus>).Select(status => status.Possible ? FirebaseAccountState.MigrationPossible : FirebaseAccountState.MigrationCooldown).
            Catch<FirebaseAccountState, UniRx.WWWErrorException>(ex =>
            {
                return Observable.Return(FirebaseAccountState.ConnectionProblem);
            });
    }
    #endregion
}
