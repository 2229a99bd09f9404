/*
 * Opens read and write streams for a file named with its extension, and checks whether it exists.
 */
using System.IO;

public interface IDiskAdapter
{
    bool FileExsists(string fileNameWithExtension);

    Stream WriteStream(string fileNameWithExtension);

    Stream ReadStream(string fileNameWithExtension);
}
