/*
 * Holds one cookie reward's icon, puzzle flag, description and optional value, all set only in the
 * constructor. A null or empty Value is read downstream as having no value.
 */
using UnityEngine;

public class CofCookieModel
{
    public CofCookieModel(Sprite icon, bool isPuzzle, string description, string value = null)
    {
        Icon = icon;
        IsPuzzle = isPuzzle;
        Value = value;
        Description = description;
    }

    public Sprite Icon { get; private set; }
    public bool IsPuzzle { get; private set; }
    public string Value { get; private set; }
    public string Description { get; private set; }
}
