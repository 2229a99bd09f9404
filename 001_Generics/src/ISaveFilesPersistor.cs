public interface ISaveFilesPersistor
{
    SaveFilesData CreateSavesData(string path, bool doesFileExist);
}
