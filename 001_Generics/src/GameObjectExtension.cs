using UnityEngine;

public static class GameObjectExtension
{
    public static void DestroyAllChildren(this GameObject gameObject)
    {
        // Destroy takes effect later in the frame, so childCount still includes these children
        // right after.
        foreach (Transform child in gameObject.transform)
            Object.Destroy(child.gameObject);
    }

    public static void DestroyAllChildrenImmediately(this GameObject gameObject)
    {
        // Runs backwards because each immediate destroy shrinks the child list at once.
        for (int i = gameObject.transform.childCount - 1; i >= 0; i--)
            Object.DestroyImmediate(gameObject.transform.GetChild(i).gameObject);
    }

    public static GameObject InstantiateGameObject(this GameObject gameObject, GameObject prefab, GameObject parent)
    {
        return Object.Instantiate(prefab, parent.transform);
    }
}
