/*
 * Plain BinaryFormatter reading and writing with no signature, used as the fallback reader for
 * unsigned data. An optional binder remaps type names while deserializing.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

public class SimpleBinaryFormatter : IBinaryFormatter {
    readonly BinaryFormatter _worker = new BinaryFormatter();

    public SimpleBinaryFormatter(DeserializationBinder binder = null) {
        _worker.Binder = binder;
    }

    public object Deserialize(Stream serializationStream) {
        return _worker.Deserialize(serializationStream);
    }

    public void Serialize(Stream serializationStream, object graph) {
        _worker.Serialize(serializationStream, graph);
    }
}
