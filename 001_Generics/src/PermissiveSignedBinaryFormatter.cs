/*
 * Writes only signed data but reads both signed and unsigned data. When no signature is found, it
 * falls back to plain deserialization.
 */
using System.IO;

public class PermissiveSignedBinaryFormatter : IBinaryFormatter {
    readonly IBinaryFormatter _signingWorker;
    readonly IBinaryFormatter _notSigningWorker;

    public PermissiveSignedBinaryFormatter(DeserializationBinder binder = null) {
        _signingWorker = new SignedBinaryFormatter(binder);
        _notSigningWorker = new SimpleBinaryFormatter(binder);
    }

    public object Deserialize(Stream serializationStream) {
        try {
            return _signingWorker.Deserialize(serializationStream);
        }
        catch (SignatureNotPresentException) {
            // The stream is rewound because the signed attempt has already read from it, so the
            // stream must support seeking. A SignatureInvalidException is not caught and reaches
            // the caller.
            serializationStream.Position = 0;
            return _notSigningWorker.Deserialize(serializationStream);
        }
    }

    public void Serialize(Stream serializationStream, object graph) {
        _signingWorker.Serialize(serializationStream, graph);
    }
}
