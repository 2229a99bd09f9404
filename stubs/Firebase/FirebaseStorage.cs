// Stand-in for Firebase Storage (Firebase.Storage): objects kept as files in <persistentDataPath>/FirebaseStorage/<path>; tasks complete at once.
using System;
using System.IO;
using System.Threading.Tasks;
using UnityEngine;

namespace Firebase.Storage
{
    public sealed class FirebaseStorage
    {
        static FirebaseStorage instance;
        public static FirebaseStorage DefaultInstance => instance ??= new FirebaseStorage();
        public StorageReference RootReference => new StorageReference("");
    }

    public sealed class StorageReference
    {
        readonly string path;
        internal StorageReference(string path) { this.path = path; }

        public StorageReference Child(string p) => new StorageReference((path + "/" + p).Trim('/'));

        string LocalFile => Path.Combine(Application.persistentDataPath, "FirebaseStorage", path);

        public Task GetFileAsync(string destinationFilePath)
        {
            if (!File.Exists(LocalFile)) return Task.FromException(new StorageException(StorageException.ErrorObjectNotFound, "Object does not exist at location."));
            return Run(() =>
            {
                var dest = destinationFilePath.StartsWith("file://") ? destinationFilePath.Substring(7) : destinationFilePath;
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(dest)));
                File.Copy(LocalFile, dest, true);
            });
        }

        /// <summary>
        /// Completes with no StorageMetadata, unlike Firebase, whose PutBytesAsync yields the
        /// uploaded object's metadata.
        /// </summary>
        public Task PutBytesAsync(byte[] bytes) => Run(() =>
        {
            Directory.CreateDirectory(Path.GetDirectoryName(LocalFile));
            File.WriteAllBytes(LocalFile, bytes);
        });

        static Task Run(Action a)
        {
            try { a(); return Task.CompletedTask; }
            catch (Exception e) { return Task.FromException(new StorageException(StorageException.ErrorUnknown, e.Message)); }
        }
    }

    public class StorageException : Exception
    {
        public const int ErrorUnknown = -13000, ErrorObjectNotFound = -13010;
        public int ErrorCode { get; }
        public StorageException(int code, string message) : base(message) { ErrorCode = code; }
    }
}
