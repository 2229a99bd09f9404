/*
 * Lets code that isn't a MonoBehaviour start and stop coroutines on a hidden host object created
 * on first use.
 */
using System.Collections;
using UnityEngine;

public class CoroutineRunner : MonoBehaviour {
    private static CoroutineRunner instance;

    public static CoroutineRunner Instance {
        get {
            // Unity's overloaded null check is also true for a destroyed component, so a new host
            // is made then.
            if (instance == null) {
                var gameObject = new GameObject("_Coroutiner");
                instance = gameObject.AddComponent<CoroutineRunner>();
            }
            return instance;
        }
    }

    public static Coroutine Start(IEnumerator coroutine) {
        return Instance.StartCoroutine(coroutine);
    }

    public static void Stop(Coroutine coroutine) {
        Instance.StopCoroutine(coroutine);
    }

    private void OnDestroy() {
        StopAllCoroutines();
    }
}
