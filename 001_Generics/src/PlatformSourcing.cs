/*
 * Reports Android as the platform; OnPlatform always runs the android delegate, and the
 * two-argument overload supplies mobile for it.
 */
using System;

public class PlatformSourcing : IPlatformSourcing
{
    public Platform Platform { get { return global::Platform.Android; } }

		public static T OnPlatform<T>(Func<T> mobile, Func<T> editor)
    {
        return OnPlatform(mobile, mobile, editor);
    }

    public static T OnPlatform<T>(Func<T> ios, Func<T> android, Func<T> editor)
    {
        return android();
    }
}
