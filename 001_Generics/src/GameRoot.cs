/*
 * Drives game start-up. After the first initialization signal it validates the user. By the
 * result, it loads the first scene, wipes corrupted saves, shows a retryable connection error, or
 * checks whether the account can be migrated. Migration either syncs cloud saves and then loads
 * the first scene, or, during a cooldown, offers to log out and start over. Popups come from
 * GameSystemPopups, and every retry path re-enters InitializeGame or Migrate.
 */
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using Zenject;
using System;

public class GameRoot
{
    #region Variables

    private UserValidation userValidation;
    private IScenesManagementCenter scenesManagementCenter;
    private MigrationValidation migrationValidation;
    private InstallationInfo installationInfo;
    private FirebaseImpl firebase;
    private IDirectoryWrapper directoryWrapper;
    private ISaveFilesValidator saveFilesValidator;
    private GameSystemPopups gameSystemPopups;
    private CloudSaveSynchronization cloudSaveSynchronization;

    #endregion

    #region Initialization

    public GameRoot(ProjectInitializer projectInitializer, UserValidation userValidation, IScenesManagementCenter scenesManagementCenter, MigrationValidation migrationValidation,
        InstallationInfo installationInfo, FirebaseImpl firebase, IDirectoryWrapper directoryWrapper, ISaveFilesValidator saveFilesValidator,
        GameSystemPopups gameSystemPopups, CloudSaveSynchronization cloudSaveSynchronization)
    {
        this.userValidation = userValidation;
        this.scenesManagementCenter = scenesManagementCenter;
        this.migrationValidation = migrationValidation;
        this.installationInfo = installationInfo;
        this.firebase = firebase;
        this.directoryWrapper = directoryWrapper;
        this.saveFilesValidator = saveFilesValidator;
        this.gameSystemPopups = gameSystemPopups;
        this.cloudSaveSynchronization = cloudSaveSynchronization;

        // First() takes only the first initialization signal, so later emissions do not restart
        // start-up.
        projectInitializer.InitializeStream.First().Subscribe(_ =>
        {
            InitializeGame();
        });
    }

    #endregion

    #region Game Initialization

    private void InitializeGame()
    {
        // Only the first validation result is handled; a retry calls this again and gets a new
        // validation.
        userValidation.ValidateUser().First().Subscribe(ProcessValidationResult);
    }

    private void ProcessValidationResult(ValidationResult result)
    {
        Debug.Log("Validation result: " + result);

        // A result not listed here ends start-up with no further action.
        switch (result)
        {
            case ValidationResult.UnhandledStatusCode:
                DisplayServerConnectionError();
                break;
            case ValidationResult.SaveCorrupted:
                // Logs out first when signed in, then deletes the save directory, reports the
                // failure and loads the first scene.
                if (firebase.Authentication.UserAuthenticated)
                {
                    firebase.Authentication.LogOut();
                }

                saveFilesValidator.DeleteSaveFiles(SavePaths.SavesDirectoryPath);
                ErrorReporting.ReportException("Saves Validation Fail", "Saves validation process failed. Current saves were removed.");
                scenesManagementCenter.LoadFirstScene();
                break;
            case ValidationResult.Ok:
                scenesManagementCenter.LoadFirstScene();
                break;
            case ValidationResult.Unauthorized:
                // An unauthorized user goes to the migration check rather than to an error.
                Debug.Log("Migration needed");
                MigrateIfPossible();
                break;
        }
    }

    private void MigrateIfPossible()
    {
        // Fetches the installation token, then pairs the migration state with that token. An error
        // from either step reaches the error handler below and shows the connection error. HTTP
        // errors in the check arrive instead as ConnectionProblem values, which show the same
        // popup.
        installationInfo.GetInstallationToken().SelectMany(fetchedToken => Observable.Zip(migrationValidation.CheckMigrationStatus(fetchedToken), Observable.Return(fetchedToken), Tuple.Create))
            .Subscribe(tuple =>
            {
                switch (tuple.Item1)
                {
                    case FirebaseAccountState.NewAccount:
                        ErrorReporting.ReportException("New account on game load. This should never happen.", "User id: " + firebase.Authentication.UserId);
                        break;
                    case FirebaseAccountState.MigrationCooldown:
                        // Accept is marked destructive: accepting logs out, deletes the local save
                        // files and reloads the first scene. Back passes no callback, so declining
                        // runs only the popup's base decline handling.
                        gameSystemPopups.AccountConnectionTwoOptionsPopupViewModel.OpenPopup(new AccountConnectionTwoOptionsPopupModel(I2.Loc.ScriptLocalization.POPUP_AUTHENTICATION.ACCOUNT_OPTIONS,
                            I2.Loc.ScriptLocalization.POPUP_AUTHENTICATION_INFO.MIGRATION_COOLDOWN, I2.Loc.ScriptLocalization.POPUP_AUTHENTICATION.LOG_OUT_AND_START_OVER.ToUpper(),
                            I2.Loc.ScriptLocalization.GENERAL.BACK.ToUpper(), true), () =>
                            {
                                firebase.Authentication.LogOut();
                                directoryWrapper.DeleteFilesInDirectory(SavePaths.SavesDirectoryPath);
                                scenesManagementCenter.LoadFirstScene();
                            });
                        break;
                    case FirebaseAccountState.MigrationPossible:
                        Migrate();
                        break;
                    case FirebaseAccountState.ConnectionProblem:
                        DisplayServerConnectionError();
                        break;
                }
            }, Error =>
            {
                DisplayServerConnectionError();
            });
    }

    private void Migrate()
    {
        // Success is signalled by completion, not by values. On error, the info popup offers a
        // retry whose confirm action is Migrate itself, so each failed sync can be retried until
        // one completes and the first scene loads.
        cloudSaveSynchronization.SyncSavesOnDevice(false).Subscribe(_ => { }, Error =>
        {
            Debug.LogError(Error);
            gameSystemPopups.AccountConnectionInfoPopupViewModel.OpenPopup(new AccountConnectionInfoPopupModel(I2.Loc.ScriptLocalization.GENERAL.SERVER_CONNECTION_ERROR_TITLE, 
                I2.Loc.ScriptLocalization.GENERAL.SERVER_CONNECTION_ERROR_INFO, I2.Loc.ScriptLocalization.GENERAL.RETRY.ToUpper()), Migrate);
        }, () =>
        {
            scenesManagementCenter.LoadFirstScene();
        });
    }

    /// <summary>
    /// Builds the same request headers as MigrationValidation: platform, build, device, language
    /// and the installation token.
    /// </summary>
    private Dictionary<string, string> GetHeaders(string token)
    {
        return new Dictionary<string, string> {
            { "x-platform", SystemInformation.PlaftormName },
            { "x-app-version", SystemInformation.BuildNumber },
            { "x-device-uuid", SystemInformation.DeviceId },
            { "x-app-lang", SystemInformation.Language},
            {"x-install-id",  token}
        };
    }

    #endregion

    #region Error Handling

    private void DisplayServerConnectionError()
    {
        // The retry callback hides the error popup and restarts from user validation, not from the
        // step that failed.
        gameSystemPopups.ServerConnectionErrorPopup.ActivateConnectionErrorPopup(I2.Loc.ScriptLocalization.GENERAL.SERVER_CONNECTION_ERROR_TITLE.ToUpper(), new System.Exception(I2.Loc.ScriptLocalization.GENERAL.SERVER_CONNECTION_ERROR_INFO),
            () =>
            {
                gameSystemPopups.ServerConnectionErrorPopup.HideError();
                InitializeGame();
            });
    }

    #endregion
}
