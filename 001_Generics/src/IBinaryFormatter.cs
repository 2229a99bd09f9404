using System.IO;

/// <summary>
/// These are the same two signatures as the .NET BinaryFormatter.
/// </summary>
public interface IBinaryFormatter
{
    void Serialize(Stream serializationStream, object graph);

    object Deserialize(Stream serializationStream);
}
