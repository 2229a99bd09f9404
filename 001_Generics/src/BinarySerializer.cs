/*
 * Saves and loads objects of any type as binary files. A disk adapter turns file names into
 * streams inside one folder, and a formatter turns objects into bytes and back. The injected
 * constructor builds both parts from a directory path and uses the permissive signed formatter.
 */
using System.IO;
using Zenject;

public class BinarySerializer : IBinarySerializer {
    IDiskAdapter _diskAdapter;
    IBinaryFormatter _binaryFormatter;

    public BinarySerializer(IDiskAdapter diskAdapter, IBinaryFormatter binaryFormatter) {
        _diskAdapter = diskAdapter;
        _binaryFormatter = binaryFormatter;
    }
    
    /// <summary>
    /// Zenject calls this constructor, and it chains to the main one, so files are read and written
    /// under the given directory.
    /// </summary>
    [Inject]
    public BinarySerializer(string directory) : this(new DiskAdapter(directory), new PermissiveSignedBinaryFormatter()) { }
    
    public bool FileExsists(string fileNameWithExtension) {
        return _diskAdapter.FileExsists(fileNameWithExtension);
    }

    public void SaveFile<T>(string fileNameWithExtension, T objectToSave) {
        using (Stream stream = _diskAdapter.WriteStream(fileNameWithExtension)) {
            _binaryFormatter.Serialize(stream, objectToSave);
        }
    }

    /// <summary>
    /// A missing file returns default(T), which is null for reference types, instead of throwing. A
    /// stored object of another type makes the cast throw InvalidCastException.
    /// </summary>
    public T LoadFile<T>(string fileNameWithExtension) {
        if (_diskAdapter.FileExsists(fileNameWithExtension) == false) {
            return default(T);
        }
        
        T objectToLoad;

        using (Stream stream = _diskAdapter.ReadStream(fileNameWithExtension)) {
            objectToLoad = (T) _binaryFormatter.Deserialize(stream);
        }

        return objectToLoad;
    }
}
