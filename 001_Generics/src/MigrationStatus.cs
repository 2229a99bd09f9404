/*
 * Receives the migration check's JSON; JsonUtility fills the private serialized fields by name,
 * and the properties expose them read-only.
 */
using System;
using UnityEngine;

[Serializable]
public class MigrationStatus
{
    #region Variables

    [SerializeField] private bool possible = false;
    [SerializeField] private System.DateTime timestamp;

    #endregion

    #region Properties

    public bool Possible { get { return possible; } }
    public DateTime Timestamp { get { return timestamp; } }

    #endregion
}
