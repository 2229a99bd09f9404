public interface ISaveFilesValidator
{
    bool AreSavesValid(string path, SaveFilesData saveFilesData);

    bool DoesSaveDirectoryExsist(string savesDirectoryPath);

    bool IsSavesCountValid(string savesDirectoryPath, SaveFilesData saveFilesData);

    void DeleteSaveFiles(string path);
}
