/*
 * Puts directory operations behind an interface; file paths and names come back as string arrays,
 * and only CreateDirectory exposes a System.IO type, a DirectoryInfo.
 */
using System.IO;

public interface IDirectoryWrapper
{
    bool Exists(string path);

    string[] GetFilePaths(string path);

    string[] GetFileNames(string path);

    int GetFilesCount(string path);

    DirectoryInfo CreateDirectory(string path);

    void DeleteDirectory(string directoryPath);

    void DeleteFolderIfExists(string path);

    void DeleteFilesInDirectory(string directoryPath);

    void MoveAllFiles(string sourcePath, string targetPath);
}
