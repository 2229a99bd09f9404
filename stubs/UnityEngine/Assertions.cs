// Stand-in for Unity's UnityEngine.Assertions: Assert methods that log a failed assertion (throw AssertionException when raiseExceptions).
using System;
using System.Collections.Generic;

namespace UnityEngine.Assertions
{
    public class AssertionException : Exception { public AssertionException(string message, string userMessage) : base(message + (userMessage != null ? " " + userMessage : "")) { } }
    /// <summary>
    /// These checks always run. Unity's Assert methods are conditional on UNITY_ASSERTIONS and
    /// vanish from builds without it.
    /// </summary>
    public static class Assert
    {
        public static bool raiseExceptions;
        static void Fail(string m, string user) { if (raiseExceptions) throw new AssertionException(m, user); Debug.LogAssertion(m + " " + user); }
        public static void IsTrue(bool condition, string message = null) { if (!condition) Fail("Assertion failure. Value was False", message); }
        public static void IsFalse(bool condition, string message = null) { if (condition) Fail("Assertion failure. Value was True", message); }
        public static void IsNull<T>(T value, string message = null) where T : class { if (!(value == null || value is Object o && !o)) Fail("Assertion failure. Value was not Null", message); }
        public static void IsNotNull<T>(T value, string message = null) where T : class { if (value == null || value is Object o && !o) Fail("Assertion failure. Value was Null", message); }
        public static void AreEqual<T>(T expected, T actual, string message = null) { if (!EqualityComparer<T>.Default.Equals(expected, actual)) Fail("Assertion failure. Values are not equal. Expected: " + expected + " == " + actual, message); }
        public static void AreNotEqual<T>(T expected, T actual, string message = null) { if (EqualityComparer<T>.Default.Equals(expected, actual)) Fail("Assertion failure. Values are equal.", message); }
        public static void AreApproximatelyEqual(float expected, float actual, float tolerance = 1E-05f, string message = null) { if (Math.Abs(expected - actual) > tolerance) Fail("Assertion failure. Values are not close enough.", message); }
    }
}
