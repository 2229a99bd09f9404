/*
 * Redirects binary deserialization from one stored type name to another, so data saved under an
 * old type can load into a newer one.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.Serialization;

public class DeserializationBinder : SerializationBinder {
    string baseTypeName;
    string nameOfTypeToMigrateTo;

    public DeserializationBinder(string baseTypeName, string nameOfTypeToMigrateTo) {
        this.baseTypeName = baseTypeName;
        this.nameOfTypeToMigrateTo = nameOfTypeToMigrateTo;
    }

    /// <summary>
    /// Every occurrence of the base name is replaced. With base "SaveV1" and target "SaveV2", a
    /// stored "SaveV1" resolves to "SaveV2" in the same assembly. Type.GetType returns null when no
    /// such type exists.
    /// </summary>
    public override Type BindToType(string assemblyName, string typeName) {
       
        Type typeToDeserialize = null;

        if (typeName.Contains(baseTypeName)) {
            typeName = typeName.Replace(baseTypeName, nameOfTypeToMigrateTo);
        }

        typeToDeserialize = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));

        return typeToDeserialize;
    }
}
