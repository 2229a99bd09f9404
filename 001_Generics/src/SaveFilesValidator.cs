/// <summary>
/// Checks a save folder against a recorded file count, and counts or deletes save files through a
/// directory wrapper. A missing folder counts as valid. Otherwise the number of files directly in
/// it must equal the recorded count, or be zero when there is no record.
/// </summary>
public class SaveFilesValidator : ISaveFilesValidator, ISaveFilesPersistor {
    private IDirectoryWrapper directoryWrapper;

    public SaveFilesValidator(IDirectoryWrapper directoryWrapper) {
        this.directoryWrapper = directoryWrapper;
    }

    public bool AreSavesValid(string path, SaveFilesData saveFilesData) {
        return DoesSaveDirectoryExsist(path) == false || IsSavesCountValid(path, saveFilesData);
    }

    public bool DoesSaveDirectoryExsist(string savesDirectoryPath) {
        return directoryWrapper.Exists(savesDirectoryPath);
    }

    public bool IsSavesCountValid(string savesDirectoryPath, SaveFilesData saveFilesData) {
        return (saveFilesData == null && GetFilesCountInDirectory(savesDirectoryPath) == 0) ||
                 (saveFilesData != null && GetFilesCountInDirectory(savesDirectoryPath) == saveFilesData.SaveFilesCount);
    }

    int GetFilesCountInDirectory(string path) {
        return directoryWrapper.GetFilesCount(path);
    }

    public void DeleteSaveFiles(string path) {

        if (!directoryWrapper.Exists(path)) {
            return;
        }

        directoryWrapper.DeleteFolderIfExists(path);
    }

    /// <summary>
    /// Predicts the count after the next write. Saving a new file adds one, so 3 files become 4,
    /// while overwriting an existing file keeps 3.
    /// </summary>
    public SaveFilesData CreateSavesData(string path, bool doesFileExist) {
        int numberOfSaveFiles = GetFilesCountInDirectory(path);

        numberOfSaveFiles = doesFileExist == false ? numberOfSaveFiles + 1 : numberOfSaveFiles;

        return new SaveFilesData(numberOfSaveFiles);
    }
}
