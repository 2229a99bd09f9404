using System.IO;

/// <summary>
/// Every operation works on file or directory paths, except EncodeInstallId, which writes to an
/// open stream.
/// </summary>
public interface IChefCompression
{
    void CompressSave(string installId, string directoryToCompress, string outputFilePath);

    string GetInstallId(string compressedFilePath);

    void Validate(string compressedFilePath);

    void Decompress(string compressedFilePath, string directoryForDecompressedFiles);

    void EncodeInstallId(string installId, Stream fileStream);
}
