// Stand-in for Firebase's app core (Firebase): the dependency check always answers Available; FirebaseException carries the error code.
using System;
using System.Threading.Tasks;

namespace Firebase
{
    public enum DependencyStatus { Available }

    public sealed class FirebaseApp
    {
        public static Task<DependencyStatus> CheckAndFixDependenciesAsync() => Task.FromResult(DependencyStatus.Available);
    }

    public class FirebaseException : Exception
    {
        public int ErrorCode { get; }
        public FirebaseException(int code, string message) : base(message) { ErrorCode = code; }
    }
}
