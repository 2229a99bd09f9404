/*
 * Toggles the Animator's Shake flag. Stopping also restores the local position and rotation
 * recorded in Start, so either call must come after Start has run.
 */
using UnityEngine;

public class VesselShake : MonoBehaviour
{
    private Animator animator;
    private Vector3 basePosition;
    private Quaternion baseRotation;

    private void Start()
    {
        basePosition = transform.localPosition;
        baseRotation = transform.localRotation;
        animator = GetComponent<Animator>();
    }

    public void StopShaking()
    {
        animator.SetBool("Shake", false);
        transform.localPosition = basePosition;
        transform.localRotation = baseRotation;
    }

    public void StartShaking()
    {
        animator.SetBool("Shake", true);
    }
}
