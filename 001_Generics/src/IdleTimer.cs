using UnityEngine;

/// <summary>
/// Adds up frame time while counting is on; ResetTime starts again from zero.
/// </summary>
public class IdleTimer : MonoBehaviour
{
    private bool isCounting;

    public float IdleTime { get; private set; }

    public void CountTime(bool count = true)
    {
        isCounting = count;
    }

    public void ResetTime()
    {
        IdleTime = 0;
    }

    private void Update()
    {
        if (isCounting)
            IdleTime += Time.deltaTime;
    }
}
