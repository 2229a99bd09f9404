/*
 * Packs the top-level, non-hidden files of a save directory into one binary package and unpacks it
 * again. The layout is written in this order: a length-prefixed UTF-8 install id, an int file
 * count, and for each file a length-prefixed UTF-8 name and a length-prefixed body. All ints use
 * BitConverter's machine byte order, and the package ends with a 32-byte HMAC-SHA256 over
 * everything before it. Validate recomputes that HMAC with the same key, and Decompress calls it
 * first before reading the fields back in the same order. GetInstallId reads only the leading id
 * and does not check the HMAC.
 */
using UnityEngine;
using System;
using System.IO;
using System.Security.Cryptography;
using UnityEngine.Purchasing.Security;
using System.Linq;
using System.Text;
using UnityEngine.Assertions;

public class ChefCompressionImpl : IChefCompression
{
    /// <summary>
    /// The key is rebuilt from fixed inputs on each call, with one extra byte appended. Packing and
    /// validation both get their key here, so any change to it makes every package written earlier
    /// fail Validate.
    /// </summary>
    static readonly Func<byte[]> computeKey = () =>
    {
        // Placeholder for the obfuscated key bytes.
        var key = new byte[39];
        var order = new[] { 0, 1 };
        var splitOffset = 34;
        var deObfuscatedKey = Obfuscator.DeObfuscate(key, order, splitOffset).ToList();
        deObfuscatedKey.Add(90);
        return deObfuscatedKey.ToArray();
    };

    public ChefCompressionImpl()
    {
    }

    /// <summary>
    /// The package is built entirely in memory and written to disk only after the checksum is
    /// appended. An exception while reading the save files therefore leaves any existing file at
    /// outputFilePath untouched.
    /// </summary>
    public void CompressSave(string installId, string directoryToCompress, string outputFilePath)
    {
        using (var fileStream = new MemoryStream())
        {
            EncodeInstallId(installId, fileStream);

            var filesInDirectory = SavableFilesInDirectory(directoryToCompress);
            var numberOfSavedFiles = filesInDirectory.Length;            
            // The count goes before the entries because Decompress uses it to know how many
            // entries to read.
            fileStream.Write(BitConverter.GetBytes(numberOfSavedFiles), 0, sizeof(int));
            foreach (string filePath in filesInDirectory)
            {
                EncodeFile(directoryToCompress, Path.GetFileName(filePath), fileStream);
            }

            using (var contentStream = new MemoryStream())
            {
                // WriteTo copies the whole buffer regardless of Position, so the hash covers the
                // id, the count and every entry, and it is taken before the hash itself is
                // appended.
                fileStream.WriteTo(contentStream);
                var checksum = computeChecksum(contentStream.ToArray());
                // Validate treats the last 32 bytes as the hash, which is the output size of
                // HMACSHA256.
                fileStream.Write(checksum, 0, checksum.Length);
            }

            using (var toDisk = new FileStream(outputFilePath, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                fileStream.WriteTo(toDisk);
            }

            fileStream.Close();
        }
    }

    private byte[] computeChecksum(byte[] bytes)
    {
        // Each call builds a new HMACSHA256 with a freshly computed key.
        return new HMACSHA256(computeKey()).ComputeHash(bytes);
    }

    /// <summary>
    /// Only the top directory's files are saves; its Temp and Backup subdirectories hold copies
    /// under the same names, and the package stores bare file names.
    /// </summary>
    private string[] SavableFilesInDirectory(string path)
    {
        // A file whose Hidden attribute bit is set is dropped. The remaining full paths are
        // reduced to bare names by CompressSave.
        return Directory
            .GetFiles(path, "*.*", SearchOption.TopDirectoryOnly)
            .ToList()
            .FindAll(filePath => (File.GetAttributes(filePath) & FileAttributes.Hidden) == 0)
            .ToArray();
    }

    /// <summary>
    /// The id sits at the start of the package, so this works before or without Validate and reads
    /// nothing past the id.
    /// </summary>
    public string GetInstallId(string compressedFilePath)
    {
        using (var fileStream = new FileStream(compressedFilePath, FileMode.Open, FileAccess.Read, FileShare.None))
        {
            int installIdLenght = GetNextInt32FromStream(fileStream);
            return GetNextUtf8StringFromStream(fileStream, installIdLenght);
        }
    }

    /// <summary>
    /// This returns -1 instead of throwing when fewer than 4 bytes remain; for example, a stream
    /// with 3 bytes left yields -1.
    /// </summary>
    private int GetNextInt32FromStream(Stream fileStream)
    {
        byte[] intBytes = new byte[sizeof(int)];
        int bytesRead = fileStream.Read(intBytes, 0, sizeof(int));
        if (bytesRead < sizeof(int))
        {
            return -1;
        }
        return BitConverter.ToInt32(intBytes, 0);
    }

    /// <summary>
    /// The size must be the byte count written as the prefix by EncodeInstallId or EncodeFile, not
    /// a character count.
    /// </summary>
    private string GetNextUtf8StringFromStream(Stream fileStream, int size)
    {
        var bytesArray = new byte[size];
        fileStream.Read(bytesArray, 0, size);
        return Encoding.UTF8.GetString(bytesArray);
    }

    /// <summary>
    /// For example, in a 100-byte package the first 68 bytes are hashed and compared with the last
    /// 32. A package of 32 bytes or less throws ArgumentException before any read, and a hash
    /// mismatch throws AssertionException.
    /// </summary>
    public void Validate(string compressedFilePath)
    {
        using (var fileStream = new FileStream(compressedFilePath, FileMode.Open, FileAccess.Read, FileShare.None))
        {
            var checksumLength = 32;
            if (fileStream.Length <= checksumLength)
            {
                throw new ArgumentException();
            }
            var messageLength = (int)fileStream.Length - checksumLength;
            var content = new byte[messageLength];
            fileStream.Read(content, 0, messageLength);
            var expectedHash = computeChecksum(content);
            var receivedHash = new byte[checksumLength];
            fileStream.Read(receivedHash, 0, checksumLength);
            if (!expectedHash.SequenceEqual(receivedHash))
            {
                throw new AssertionException("Invalid message checksum", "Invalid save");
            }
        }
    }
    
    /// <summary>
    /// Validate opens its own stream, so no file is written unless the checksum over the whole
    /// package matches. The install id is read only to move past it.
    /// </summary>
    public void Decompress(string compressedFilePath, string directoryForDecompressedFiles)
    {
        Validate(compressedFilePath);        
        using (var fileStream = new FileStream(compressedFilePath, FileMode.Open, FileAccess.Read, FileShare.None))
        {
            int installIdLenght = GetNextInt32FromStream(fileStream);
            GetNextUtf8StringFromStream(fileStream, installIdLenght);
            int numberOfSavedFiles = GetNextInt32FromStream(fileStream);
            for (int saveIndex = 0; saveIndex < numberOfSavedFiles; saveIndex++)
            {
                DecodeFile(directoryForDecompressedFiles, fileStream);
            }
        }
    }

    /// <summary>
    /// This writes a 4-byte byte length followed by the UTF-8 bytes, the exact shape GetInstallId
    /// expects at the start of a package.
    /// </summary>
    public void EncodeInstallId(string installId, Stream fileStream)
    {
        var installIdArray = Encoding.UTF8.GetBytes(installId);
        fileStream.Write(BitConverter.GetBytes(installIdArray.Length), 0, sizeof(int));
        fileStream.Write(installIdArray, 0, installIdArray.Length);
    }
    
    /// <summary>
    /// Each entry is the name length, the name, the body size and the body. The file is read whole
    /// into memory.
    /// </summary>
    private void EncodeFile(string fileDirectory, string fileName, Stream fileStream) {
        var filenameArray = Encoding.UTF8.GetBytes(fileName);
        fileStream.Write(BitConverter.GetBytes(filenameArray.Length), 0, sizeof(int));
        fileStream.Write(filenameArray, 0, filenameArray.Length);
        var fileBytes = File.ReadAllBytes(Path.Combine(fileDirectory, fileName));
        var fileSize = fileBytes.Length;
        fileStream.Write(BitConverter.GetBytes(fileSize), 0, sizeof(int));
        fileStream.Write(fileBytes, 0, fileBytes.Length);
    }

    /// <summary>
    /// Both paths are made absolute, and the base gets exactly one trailing separator, so "saves"
    /// does not match "saves2/x". An empty directory means the current directory, and the
    /// comparison is ordinal, so case differences count.
    /// </summary>
    private static bool IsInsideDirectory(string directory, string path)
    {
        var basePath = Path.GetFullPath(string.IsNullOrEmpty(directory) ? "." : directory)
            .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(path).StartsWith(basePath, StringComparison.Ordinal);
    }

    /// <summary>
    /// The file name comes from the package, so the combined path is checked to lie under
    /// outputDirectory before anything is written. A name such as "../x" or a rooted path resolves
    /// outside the directory and throws. The directory is created only after this check, and
    /// FileMode.Create overwrites an existing file of the same name.
    /// </summary>
    private void DecodeFile(string outputDirectory, Stream contentStream)
    {        
        var filenameArraySize = GetNextInt32FromStream(contentStream);
        var filenameString = GetNextUtf8StringFromStream(contentStream, filenameArraySize);
        var fileSize = GetNextInt32FromStream(contentStream);
        var fileArray = new byte[fileSize];
        contentStream.Read(fileArray, 0, fileSize);
        var path = Path.Combine(outputDirectory, filenameString);
        if (!IsInsideDirectory(outputDirectory, path))
        {
            throw new ArgumentException("Invalid file name in save package", "contentStream");
        }
        if(!Directory.Exists(outputDirectory))
        {
            Directory.CreateDirectory(outputDirectory);
        }
        using (var writeStream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
        {
            writeStream.Write(fileArray, 0, fileSize);
        }
    }
}
