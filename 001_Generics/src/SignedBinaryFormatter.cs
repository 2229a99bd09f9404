/*
 * Serializes objects with BinaryFormatter and appends a 32-byte HMAC-SHA256 of the serialized
 * bytes. Reading splits the stream into data and a trailing hash, deserializes the data and
 * compares the hashes. A stream too short to hold a hash, or whose data part fails to deserialize,
 * is reported as unsigned, so the permissive formatter can retry it as plain data.
 */
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System;
using UnityEngine.Purchasing.Security;

public class SignedBinaryFormatter : IBinaryFormatter {
    readonly BinaryFormatter _worker = new BinaryFormatter();

    public SignedBinaryFormatter(DeserializationBinder binder = null) {
       _worker.Binder = binder;
    }

    public object Deserialize(Stream serializationStream) {
        // HMAC-SHA256 output is 32 bytes, so a stream of 32 bytes or fewer cannot hold both data
        // and a hash.
        int hashSize = 32;

        if (serializationStream.Length <= hashSize) {
            throw new SignatureNotPresentException();
        }

        object deserialized;

        // Example: a 132-byte stream splits into 100 data bytes followed by the last 32 bytes as
        // the hash.
        byte[] serializedData = new byte[serializationStream.Length - hashSize];
        byte[] serializedHash = new byte[hashSize];

        serializationStream.Read(serializedData, 0, serializedData.Length);
        serializationStream.Read(serializedHash, 0, serializedHash.Length);

        byte[] computedHash = ComputeHmac(serializedData);

        MemoryStream memStream = new MemoryStream();

        memStream.Write(serializedData, 0, serializedData.Length);
        memStream.Position = 0;

        try {
            deserialized = _worker.Deserialize(memStream);
        }
        catch {
            throw new SignatureNotPresentException();
        }

        // Only data that deserializes but carries a different hash raises
        // SignatureInvalidException.
        if (!computedHash.SequenceEqual(serializedHash)) {
            throw new SignatureInvalidException();
        }

        return deserialized;
    }

    public void Serialize(Stream serializationStream, object graph) {
        MemoryStream memStream = new MemoryStream();

        _worker.Serialize(memStream, graph);

        byte[] serializedData = memStream.GetBuffer();
        byte[] hash = ComputeHmac(serializedData);

        serializationStream.Write(serializedData, 0, serializedData.Length);
        serializationStream.Write(hash, 0, hash.Length);
    }

    /// <summary>
    /// Builds the HMAC key bytes from fixed inputs through a helper each time it is invoked.
    /// </summary>
    private static readonly Func<byte[]> computeKey = () => {
        int[] obfuscationAppend = new int[] { 0, 1 };
        byte[] obfuscatedSecret = Encoding.ASCII.GetBytes("OBFUSCATED_SIGNING_KEY_PLACEHOLDER");
        int obfuscationVersion = 87;

        return Obfuscator.DeObfuscate(obfuscatedSecret, obfuscationAppend, obfuscationVersion);

    };
    
    /// <summary>
    /// The key is rebuilt on every call, so signing and checking agree as long as the helper's
    /// inputs stay the same.
    /// </summary>
    private byte[] ComputeHmac(byte[] bytes) {
        return new HMACSHA256(computeKey()).ComputeHash(bytes);
    }
}
