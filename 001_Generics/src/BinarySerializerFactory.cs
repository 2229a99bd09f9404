/// <summary>
/// Builds binary serializers for a given folder or for the application's persistent path. It can
/// take a binder that renames types while loading.
/// </summary>
public class BinarySerializerFactory {
    public static IBinarySerializer DefaultBinarySerializer() {
        return Serializer(ApplicationData.PersistentPath);
    }

    public static IBinarySerializer Serializer(string path, DeserializationBinder binder = null) {
        return new BinarySerializer(new DiskAdapter(path), new PermissiveSignedBinaryFormatter(binder));
    }
}
