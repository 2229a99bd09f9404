using System;

/// <summary>
/// Thrown when a signature is present but does not match the data.
/// </summary>
public class SignatureInvalidException : Exception {
    public SignatureInvalidException() { }
}

/// <summary>
/// Thrown when the stream holds no usable signature. PermissiveSignedBinaryFormatter then retries
/// it as unsigned.
/// </summary>
public class SignatureNotPresentException : Exception {
    public SignatureNotPresentException() { }
}
