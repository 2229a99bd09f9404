using System.IO;

public static class PathTools {
    /// <summary>
    /// Returns null for a null path or a root path.
    /// </summary>
    public static string ContainingFolder(string path) {
        return Path.GetDirectoryName(path);
    }

    public static string LastPathComponent(string path) {
        return Path.GetFileName(path);
    }
}
