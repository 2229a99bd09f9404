using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UniRx;
using UnityEngine;
using Xunit;
using Assert = Xunit.Assert;

// The engine and SavePaths are process-wide, so the tests that touch them run one at a time.
[CollectionDefinition("Engine", DisableParallelization = true)]
public class EngineCollection { }

[Collection("Engine")]
public class SavesRulesTests
{
    // SavePaths keeps the first persistent folder it sees, so each test empties that folder and runs in it.
    static string FreshPersistentFolder()
    {
        Engine.Reset();
        var root = GameRun.Folder;
        Assert.StartsWith(Path.GetTempPath(), root);
        GameRun.WipeFolder();
        Engine.PersistentDataPath = root;
        Directory.CreateDirectory(root);
        return root;
    }

    // A save set as PersistentStore.Save writes it: token, progress, version, then the file count record.
    static void WriteSaves(string dir, string token, string progress)
    {
        JsonUtility.FromJson<InstallationToken>("{\"token\":\"" + token + "\"}").SaveToBinary(dir, "installation_token.dat");
        File.WriteAllText(Path.Combine(dir, "sharedGameSave"), progress);
        SaveLoadExtensions.SaveToJson(new GameSaveVersion(ConfigData.RequiredSaveVersionName), dir, "saveInfo");
        new SaveFilesValidator(new DirectoryWrapper()).CreateSavesData(dir, false).SaveToBinary(dir, "savesValidation");
    }

    static FirebaseImpl SignedOutFirebase()
    {
        var firebase = new FirebaseImpl();
        firebase.Initialize().Subscribe();
        Assert.True(SpinWait.SpinUntil(() => firebase.Initialized, 5000));
        firebase.Authentication.LogOut();
        return firebase;
    }

    // Answers every call to ConfigData.BaseUrl with Status and a body that holds a token and a migration status.
    sealed class Server : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public int Status = 200;
        public readonly ConcurrentQueue<string> Calls = new ConcurrentQueue<string>();

        public Server()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(url);
            listener.Start();
            Engine.HostRedirects[new Uri(ConfigData.BaseUrl).Host] = url;
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext c;
                    try { c = await listener.GetContextAsync(); } catch { return; }
                    Calls.Enqueue(c.Request.HttpMethod + " " + c.Request.Url.AbsolutePath + " " + c.Request.Headers["x-install-id"]);
                    c.Response.StatusCode = Status;
                    if (Status != 204) c.Response.OutputStream.Write(Encoding.UTF8.GetBytes("{\"token\":\"t-server\",\"possible\":true}"));
                    c.Response.Close();
                }
            });
        }

        public void Dispose() => listener.Close();
    }

    // Firebase answers on pool threads, so frames run until done or ten seconds pass.
    static bool RunUntil(Func<bool> done) => SpinWait.SpinUntil(() => { Engine.RunFrames(1); return done(); }, 10000);

    static T Await<T>(IObservable<T> stream)
    {
        var done = false;
        var value = default(T);
        Exception error = null;
        stream.Subscribe(v => value = v, e => { error = e; done = true; }, () => done = true);
        Assert.True(RunUntil(() => done));
        if (error != null) throw error;
        return value;
    }

    // BinarySerializer (signed binary saves and rules files): what is saved loads back; a changed file is refused.
    [Fact]
    public void SignedSaveLoadsBackAndATamperedOneIsRefused()
    {
        var root = FreshPersistentFolder();
        var serializer = BinarySerializerFactory.DefaultBinarySerializer();

        serializer.SaveFile("rules.dat", "{\"stars\":10}");
        Assert.Equal("{\"stars\":10}", serializer.LoadFile<string>("rules.dat"));
        Assert.Null(serializer.LoadFile<string>("missing.dat"));

        var path = Path.Combine(root, "rules.dat");
        var bytes = File.ReadAllBytes(path);
        var at = Encoding.ASCII.GetString(bytes).IndexOf("10}", StringComparison.Ordinal);
        bytes[at] = (byte)'9';
        bytes[at + 1] = (byte)'9';
        File.WriteAllBytes(path, bytes);
        Assert.Throws<SignatureInvalidException>(() => serializer.LoadFile<string>("rules.dat"));
    }

    // PermissiveSignedBinaryFormatter (saves of older builds): a file written without a signature still loads.
    [Fact]
    public void UnsignedOldSaveStillLoads()
    {
        var root = FreshPersistentFolder();
        using (var stream = File.Create(Path.Combine(root, "savesValidation")))
            new SimpleBinaryFormatter().Serialize(stream, new SaveFilesData(5));

        Assert.Equal(5, BinarySerializerFactory.DefaultBinarySerializer().LoadFile<SaveFilesData>("savesValidation").SaveFilesCount);
    }

    // SaveFilesValidator (start-up save check): the Saves folder is valid only with the file count recorded at the last save.
    [Fact]
    public void SavesAreValidOnlyWithTheRecordedFileCount()
    {
        var dir = Path.Combine(FreshPersistentFolder(), "Saves");
        var validator = new SaveFilesValidator(new DirectoryWrapper());
        Assert.True(validator.AreSavesValid(dir, null));

        Directory.CreateDirectory(dir);
        Assert.True(validator.AreSavesValid(dir, null));
        WriteSaves(dir, "t-1", "progress");
        var record = dir.LoadBinary<SaveFilesData>("savesValidation");
        Assert.Equal(4, record.SaveFilesCount);
        Assert.True(validator.AreSavesValid(dir, record));
        Assert.False(validator.AreSavesValid(dir, null));

        File.WriteAllText(Path.Combine(dir, "usaSave"), "stray");
        Assert.False(validator.AreSavesValid(dir, record));
        File.Delete(Path.Combine(dir, "usaSave"));
        File.Delete(Path.Combine(dir, "sharedGameSave"));
        Assert.False(validator.AreSavesValid(dir, record));
    }

    // ChefCompressionImpl (cloud saves package): the package carries the install id and the files, and a changed one is refused.
    [Fact]
    public void SavesPackageUnpacksToTheSameFilesAndATamperedOneIsRefused()
    {
        var root = FreshPersistentFolder();
        var saves = Path.Combine(root, "Saves");
        WriteSaves(saves, "t-1", "progress");
        var package = Path.Combine(root, "temp_saves_package");
        var compression = new ChefCompressionImpl();

        compression.CompressSave("install-42", saves, package);
        Assert.Equal("install-42", compression.GetInstallId(package));
        compression.Validate(package);
        var unpacked = Path.Combine(root, "Unpacked");
        compression.Decompress(package, unpacked);
        Assert.Equal(4, Directory.GetFiles(unpacked).Length);
        foreach (var file in Directory.GetFiles(saves))
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(unpacked, Path.GetFileName(file))));

        var bytes = File.ReadAllBytes(package);
        bytes[bytes.Length - 40] ^= 1;
        File.WriteAllBytes(package, bytes);
        Assert.Throws<UnityEngine.Assertions.AssertionException>(() => compression.Validate(package));
        Assert.Throws<UnityEngine.Assertions.AssertionException>(() => compression.Decompress(package, Path.Combine(root, "Forged")));
        Assert.False(Directory.Exists(Path.Combine(root, "Forged")));
    }

    // UserValidation (start-up): saves that do not match their record, or a signed-in player without saves, end as SaveCorrupted; a backup left by an interrupted save wins.
    [Fact]
    public void StartCatchesCorruptSavesAndRestoresAnInterruptedSave()
    {
        FreshPersistentFolder();
        using var server = new Server();
        var firebase = SignedOutFirebase();
        var validation = new UserValidation(null, firebase, new SaveFilesValidator(new DirectoryWrapper()), new UserSecurity(new InstallationInfo()));

        WriteSaves(SavePaths.SavesDirectoryPath, "t-1", "progress");
        File.WriteAllText(SavePaths.GetPathForSaveFile("usaSave"), "stray");
        Assert.Equal(ValidationResult.SaveCorrupted, Await(validation.ValidateUser()));
        Assert.Empty(server.Calls);

        WriteSaves(SavePaths.BackupSavesDirectoryPath, "t-1", "older progress");
        Assert.Equal(ValidationResult.Ok, Await(validation.ValidateUser()));
        Assert.False(Directory.Exists(SavePaths.BackupSavesDirectoryPath));
        Assert.Equal("older progress", File.ReadAllText(SavePaths.GetPathForSaveFile("sharedGameSave")));
        Assert.False(File.Exists(SavePaths.GetPathForSaveFile("usaSave")));

        Directory.Delete(SavePaths.SavesDirectoryPath, true);
        firebase.Authentication.CreateNewUser(Guid.NewGuid().ToString("N") + "@example.com", "secret1").Subscribe();
        Assert.Equal(ValidationResult.SaveCorrupted, Await(validation.ValidateUser()));
    }

    // UserValidation (start-up): the security check's answer decides whether the game starts, migrates or shows the connection error.
    [Fact]
    public void SecurityCheckAnswerDecidesTheStartOutcome()
    {
        FreshPersistentFolder();
        using var server = new Server();
        WriteSaves(SavePaths.SavesDirectoryPath, "t-1", "progress");
        var validation = new UserValidation(null, SignedOutFirebase(), new SaveFilesValidator(new DirectoryWrapper()), new UserSecurity(new InstallationInfo()));

        server.Status = 204;
        Assert.Equal(ValidationResult.Ok, Await(validation.ValidateUser()));
        Assert.Contains("GET /api/v1/security_check t-1", server.Calls);
        server.Status = 401;
        Assert.Equal(ValidationResult.Unauthorized, Await(validation.ValidateUser()));
        server.Status = 500;
        Assert.Equal(ValidationResult.UnhandledStatusCode, Await(validation.ValidateUser()));
    }

    // MigrationValidation (moving an install to a cloud account): the server's "possible" or a failed call gives the account state.
    [Fact]
    public void MigrationStateFollowsTheServer()
    {
        FreshPersistentFolder();
        using var server = new Server();
        var migration = new MigrationValidation();

        Assert.Equal(FirebaseAccountState.MigrationPossible, Await(migration.CheckMigrationStatus("t-1")));
        Assert.Contains("GET /api/v1/install/migrate t-1", server.Calls);
        server.Status = 503;
        Assert.Equal(FirebaseAccountState.ConnectionProblem, Await(migration.CheckMigrationStatus("t-1")));
    }

    // CloudSaveSynchronization (sign up and log in): with no cloud package the account is new and the device keeps its saves.
    [Fact]
    public void WithoutACloudPackageTheAccountIsNewAndDeviceSavesStay()
    {
        var root = FreshPersistentFolder();
        using var server = new Server();
        WriteSaves(SavePaths.SavesDirectoryPath, "t-1", "device progress");
        var firebase = SignedOutFirebase();
        var sync = new CloudSaveSynchronization(firebase, BinarySerializerFactory.DefaultBinarySerializer(), new DirectoryWrapper(), null, new InstallationInfo(), new MigrationValidation());
        Assert.ThrowsAny<Exception>(() => sync.CheckFirebaseAccountState());

        firebase.Authentication.CreateNewUser(Guid.NewGuid().ToString("N") + "@example.com", "secret1").Subscribe();
        Assert.Equal(FirebaseAccountState.NewAccount, Await(sync.CheckFirebaseAccountState()));

        Exception failure = null;
        sync.SyncSavesOnDevice(false).Subscribe(_ => { }, e => failure = e);
        Assert.True(RunUntil(() => failure != null));
        Assert.Equal("device progress", File.ReadAllText(SavePaths.GetPathForSaveFile("sharedGameSave")));
        Assert.Equal(4, Directory.GetFiles(SavePaths.SavesDirectoryPath).Length);
        Assert.False(Directory.Exists(Path.Combine(root, "TempSaves")));
        Assert.False(sync.SynchronizationInProgress);
    }

    // CloudSaveSynchronization (log in on another device): uploaded saves come back in place of the device's, and the move is told to the server.
    [Fact]
    public void UploadedSavesReplaceTheSavesOfAnotherDevice()
    {
        var root = FreshPersistentFolder();
        using var server = new Server();
        WriteSaves(SavePaths.SavesDirectoryPath, "t-A", "cloud progress");
        var firebase = SignedOutFirebase();
        firebase.Authentication.CreateNewUser(Guid.NewGuid().ToString("N") + "@example.com", "secret1").Subscribe();
        var sync = new CloudSaveSynchronization(firebase, BinarySerializerFactory.DefaultBinarySerializer(), new DirectoryWrapper(), null, new InstallationInfo(), new MigrationValidation());

        Await(sync.SyncSavesInCloud());
        Assert.False(File.Exists(Path.Combine(root, "temp_saves_package")));

        Directory.Delete(SavePaths.SavesDirectoryPath, true);
        WriteSaves(SavePaths.SavesDirectoryPath, "t-B", "device progress");
        Assert.Equal(FirebaseAccountState.MigrationPossible, Await(sync.CheckFirebaseAccountState()));
        Assert.Contains("GET /api/v1/install/migrate t-A", server.Calls);

        Await(sync.SyncSavesOnDevice(false));
        Assert.Equal("cloud progress", File.ReadAllText(SavePaths.GetPathForSaveFile("sharedGameSave")));
        Assert.Equal("t-A", SavePaths.SavesDirectoryPath.LoadBinary<InstallationToken>("installation_token.dat").Value);
        Assert.Contains("POST /api/v1/install/migrate t-A", server.Calls);
        Assert.False(Directory.Exists(Path.Combine(root, "TempSaves")));
        Assert.False(sync.SynchronizationInProgress);
    }
}
