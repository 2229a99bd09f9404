using UnityEngine;

/// <summary>
/// The unicorn's nap cloud: hidden until spawned at a position, hidden again when destroyed.
/// </summary>
public class UnicornCloudController : MonoBehaviour
{
    private void Awake()
    {
        gameObject.SetActive(false);
    }

    public void SpawnCloud(Vector3 position)
    {
        transform.position = position;
        gameObject.SetActive(true);
    }

    public void AnimateCloudDestroy()
    {
        gameObject.SetActive(false);
    }
}
