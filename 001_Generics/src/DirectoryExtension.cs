using System.IO;

/// <summary>
/// Folder moves go file by file, so a folder can be moved into one of its own subfolders (Saves into
/// Saves/Backup). A moved-from folder is removed once it is empty.
/// </summary>
public static class DirectoryExtension {
    public static void MoveIfExists(string sourcePath, string destinationPath) {
        MoveFiles(sourcePath, destinationPath, false);
    }

    /// <summary>
    /// The destination's own files are removed first, so it ends up holding exactly the source's files.
    /// </summary>
    public static void MoveIfExistsOverwriting(string sourcePath, string destinationPath) {
        MoveFiles(sourcePath, destinationPath, true);
    }

    public static void DeleteIfExists(string path) {
        if (Directory.Exists(path)) {
            Directory.Delete(path, true);
        }
    }

    public static void CopyFromSourceIfDoesntExistInDestination(string sourcePath, string destinationPath) {
        if (!Directory.Exists(sourcePath)) {
            return;
        }

        Directory.CreateDirectory(destinationPath);
        foreach (string filePath in Directory.GetFiles(sourcePath)) {
            string destinationFilePath = Path.Combine(destinationPath, Path.GetFileName(filePath));
            if (!File.Exists(destinationFilePath)) {
                File.Copy(filePath, destinationFilePath);
            }
        }
    }

    static void MoveFiles(string sourcePath, string destinationPath, bool overwrite) {
        if (!Directory.Exists(sourcePath)) {
            return;
        }

        var directory = new DirectoryWrapper();
        directory.CreateDirectory(destinationPath);
        if (overwrite) {
            directory.DeleteFilesInDirectory(destinationPath);
        }

        directory.MoveAllFiles(sourcePath, destinationPath);

        if (Directory.GetFileSystemEntries(sourcePath).Length == 0) {
            Directory.Delete(sourcePath);
        }
    }
}
