using UnityEngine;

/// <summary>
/// The tutorial switch, an asset in Resources; without the asset the tutorial is available.
/// </summary>
public class TutorialScriptableConfiguration : ScriptableObject
{
    private const string ResourcePath = "TutorialScriptableConfiguration";

    private static TutorialScriptableConfiguration instance;

    [SerializeField]
    private bool isTutorialAvailable = true;

    public static TutorialScriptableConfiguration Instance
    {
        get
        {
            // Unity's == treats a destroyed object as null, so a lost instance is loaded again.
            if (instance == null)
            {
                instance = Resources.Load<TutorialScriptableConfiguration>(ResourcePath);
            }

            if (instance == null)
            {
                // Without the asset, a default is created in memory and cached, so
                // isTutorialAvailable keeps its initial true.
                instance = CreateInstance<TutorialScriptableConfiguration>();
            }

            return instance;
        }
    }

    public bool IsTutorialAvailable
    {
        get { return isTutorialAvailable; }
    }
}
