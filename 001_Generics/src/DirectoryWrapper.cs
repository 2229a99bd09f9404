/*
 * Wraps static directory and file calls behind an instance, so callers can depend on an interface.
 * Listing, counting, moving and clearing files only look at files directly in the given folder,
 * not in its subfolders.
 */
using System;
using System.IO;
using System.Linq;

public class DirectoryWrapper : IDirectoryWrapper {
    /// <summary>
    /// Splitting on both slash styles gives correct file names whichever separator the path uses.
    /// </summary>
    private readonly char[] directorySeparators = { '/', '\\' };

    public DirectoryWrapper() { }

    public DirectoryInfo CreateDirectory(string path) {
        return Directory.CreateDirectory(path);
    }

    public bool Exists(string path) {
        return Directory.Exists(path);
    }

    public string[] GetFilePaths(string path) {
        return Directory.GetFiles(path);
    }

    /// <summary>
    /// Reuses the array from GetFilePaths and overwrites each full path with the part after its
    /// last separator, so "Saves/a.dat" becomes "a.dat".
    /// </summary>
    public string[] GetFileNames(string path) {
        string[] paths = GetFilePaths(path);

        for (int i = 0; i < paths.Length; i++) {
            paths[i] = paths[i].Split(directorySeparators).Last();
        }

        return paths;
    }

    public int GetFilesCount(string path) {
        return Directory.GetFiles(path).Length;
    }

    public void DeleteFolderIfExists(string path) {
        DirectoryExtension.DeleteIfExists(path);
    }

    /// <summary>
    /// Deletes only the files directly in the folder, and the subfolders and the folder itself
    /// remain. A missing folder does nothing.
    /// </summary>
    public void DeleteFilesInDirectory(string directoryPath) {

        if (!Exists(directoryPath)) {
            return;
        }

        DirectoryInfo directoryInfo = new DirectoryInfo(directoryPath);

        FileInfo[] files = directoryInfo.GetFiles();

        foreach (var file in files) {
            file.Delete();
        }
    }

    /// <summary>
    /// Each target path is rebuilt from the file name with a "/" separator. If a file already has
    /// the target name, File.Move throws and the loop stops, and files moved before that stay
    /// moved.
    /// </summary>
    public void MoveAllFiles(string sourcePath, string targetPath) {
        string[] sourceFilesPaths = GetFilePaths(sourcePath);

        for (int i = 0; i < sourceFilesPaths.Length; i++) {
            string fileName = Path.GetFileName(sourceFilesPaths[i]);
            File.Move(sourcePath + "/" + fileName, targetPath + "/" + fileName);
        }
    }

    /// <summary>
    /// Directory.Delete without recursion throws if the folder still holds files or subfolders.
    /// </summary>
    public void DeleteDirectory(string directoryPath) {
        if (!Directory.Exists(directoryPath)) {
            return;
        }

        Directory.Delete(directoryPath);
    }
}
