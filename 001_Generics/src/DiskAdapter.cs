/*
 * Maps bare file names onto one base folder and opens file streams there for writing and reading.
 */
using System.IO;

public class DiskAdapter : IDiskAdapter {
    readonly string _filesPath;

    public DiskAdapter(string filesPath) {
        _filesPath = filesPath;
    }

    public bool FileExsists(string fileNameWithExtension) {
        return File.Exists(CombineWithPersistentPath(fileNameWithExtension));
    }

    string CombineWithPersistentPath(string fileNameWithExtension) {
        return Path.Combine(_filesPath, fileNameWithExtension);
    }

    /// <summary>
    /// File.Create truncates an existing file, so each save fully overwrites the previous content.
    /// </summary>
    public Stream WriteStream(string fileNameWithExtension) {
        return File.Create(CombineWithPersistentPath(fileNameWithExtension));
    }

    /// <summary>
    /// A missing file throws FileNotFoundException before anything is opened. The caller owns the
    /// returned stream and must dispose it.
    /// </summary>
    public Stream ReadStream(string fileNameWithExtension) {
        if (FileExsists(fileNameWithExtension) == false) {
            throw new FileNotFoundException();
        }

        return File.Open(CombineWithPersistentPath(fileNameWithExtension), FileMode.Open);
    }
}
