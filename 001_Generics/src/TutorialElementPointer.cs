/*
 * Tags a GameObject with a part name that the object finder indexes under its root object.
 */
using UnityEngine;

public class TutorialElementPointer : MonoBehaviour
{
    [SerializeField]
    private string partName;

    public string PartName
    {
        get { return partName; }
    }
}
