// Stand-in for Firebase Auth (Firebase.Auth): email accounts kept in memory and in <persistentDataPath>/FirebaseAuth.json; tasks complete at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using UnityEngine;

namespace Firebase.Auth
{
    public enum AuthError { None, UserNotFound, WrongPassword, EmailAlreadyInUse }

    public class Credential
    {
        internal readonly string Email, Password;
        internal Credential(string email, string password) { Email = email; Password = password; }
    }

    public static class EmailAuthProvider
    {
        public static Credential GetCredential(string email, string password) => new Credential(email, password);
    }

    public class FirebaseUser
    {
        public string UserId { get; }
        public string Email { get; }
        internal FirebaseUser(string uid, string email) { UserId = uid; Email = email; }
        public override string ToString() => $"{Email} ({UserId})";
    }

    public sealed class FirebaseAuth
    {
        sealed class Account { public string email { get; set; } public string password { get; set; } public string uid { get; set; } }
        sealed class Store { public List<Account> accounts { get; set; } = new(); public string current { get; set; } }

        static FirebaseAuth instance;
        readonly string file;
        readonly Store store;

        public static FirebaseAuth DefaultInstance
        {
            get
            {
                var f = Path.Combine(Application.persistentDataPath, "FirebaseAuth.json");
                if (instance == null || instance.file != f) instance = new FirebaseAuth(f);
                return instance;
            }
        }

        public event EventHandler StateChanged;
        public FirebaseUser CurrentUser { get; private set; }
        public readonly List<string> PasswordResetEmails = new();

        FirebaseAuth(string f)
        {
            file = f;
            store = File.Exists(f) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(f)) : new Store();
            var a = store.accounts.Find(x => x.uid == store.current);
            if (a != null) CurrentUser = new FirebaseUser(a.uid, a.email);
        }

        Account Find(string email) => store.accounts.Find(a => string.Equals(a.email, email?.Trim(), StringComparison.OrdinalIgnoreCase));

        void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, JsonSerializer.Serialize(store));
        }

        void SetUser(Account a)
        {
            CurrentUser = a == null ? null : new FirebaseUser(a.uid, a.email);
            store.current = a?.uid;
            Save();
            StateChanged?.Invoke(this, EventArgs.Empty);
        }

        static Task<FirebaseUser> Fail(AuthError e, string message) => Task.FromException<FirebaseUser>(new FirebaseException((int)e, message));

        /// <summary>
        /// Unlike Firebase, which rejects malformed emails and weak passwords, this stub checks
        /// neither and accepts any strings.
        /// </summary>
        public Task<FirebaseUser> CreateUserWithEmailAndPasswordAsync(string email, string password)
        {
            if (Find(email) != null) return Fail(AuthError.EmailAlreadyInUse, "The email address is already in use by another account.");
            var a = new Account { email = email.Trim(), password = password, uid = Guid.NewGuid().ToString("N").Substring(0, 28) };
            store.accounts.Add(a);
            SetUser(a);
            return Task.FromResult(CurrentUser);
        }

        public Task<FirebaseUser> SignInWithCredentialAsync(Credential credential) => SignInWithEmailAndPasswordAsync(credential.Email, credential.Password);

        public Task<FirebaseUser> SignInWithEmailAndPasswordAsync(string email, string password)
        {
            var a = Find(email);
            if (a == null) return Fail(AuthError.UserNotFound, "There is no user record corresponding to this identifier.");
            if (a.password != password) return Fail(AuthError.WrongPassword, "The password is invalid.");
            SetUser(a);
            return Task.FromResult(CurrentUser);
        }

        /// <summary>
        /// No email is sent, unlike Firebase; the address is only appended to PasswordResetEmails.
        /// </summary>
        public Task SendPasswordResetEmailAsync(string email)
        {
            if (Find(email) == null) return Fail(AuthError.UserNotFound, "There is no user record corresponding to this identifier.");
            PasswordResetEmails.Add(email);
            return Task.CompletedTask;
        }

        public void SignOut()
        {
            if (CurrentUser != null) SetUser(null);
        }
    }
}
