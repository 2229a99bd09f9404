public interface IBinarySerializer
{
    bool FileExsists(string fileNameWithExtension);

    /// <summary>
    /// Saving and loading are generic, so the type is chosen at each call.
    /// </summary>
    void SaveFile<T>(string fileNameWithExtension, T objectToSave);

    T LoadFile<T>(string fileNameWithExtension);
}
